/*
 * Runs the waybill entry screen: it resets the input controls, reads them into a WaybillInputInfo
 * for saving, fills them back from a loaded bill, and reacts to auto-complete picks and
 * waybill-number edits. Leaving the waybill box checks the number's barcode type and queries the
 * bill through BillInputDao; an empty result clears the form, otherwise SetText fills it and
 * JumpBill is called. Place and destination-org lookups go through DistrictService and
 * OrgDataService, keeping each code in a control's Tag, or in SendProvinceCode or
 * ReceiveProvinceCode, while Text shows the name. UpTxtWaybillNoValue, SetWayBillNo and IsLanShow
 * are shared state that ClearText resets.
 */
using C5.Common.Client;
using C5.Exp.Service.Contract;
using C5.Mdm.Client.Service.AutoCompleteData;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 录单页的加载、清空与控件事件（与合作点录单 UcCooBillInput 的同名方法相同，控件相同）
    /// </summary>
    public partial class FrmInputBill
    {
        /// <summary>
        /// 上次按单号查询过的运单号，离开单号框时同号不再重复查询
        /// </summary>
        private string UpTxtWaybillNoValue;

        /// <summary>
        /// Resets the entry controls; with clearWaybillNo false the typed number stays, which is
        /// how SetText and txtWaybillNo_Leave call it. When chkLockSend is checked, all sender text
        /// and codes are kept, so a run of bills from one sender need not be retyped.
        /// </summary>
        private void ClearText(bool clearWaybillNo)
        {
            SetWayBillNo = string.Empty;
            IsLanShow = false;
            UpTxtWaybillNoValue = string.Empty;

            if (clearWaybillNo)
            {
                this.txtWaybillNo.Text = string.Empty;
            }
            // SetText disables these sender boxes and both layout groups when it loads the bill
            // held in UpdateWaybillNoInfo; re-enabling here makes a cleared form editable again.
            this.atxtSendName.Enabled = this.atxtSendCustomerCode.Enabled = this.atxtSendCustomerName.Enabled = true;
            this.layoutControlGroup3.Enabled = this.layoutControlGroup8.Enabled = true;

            atxtTakeUserName.Text = this.atxtTakeUserCode.Text = string.Empty;

            InitTextBox();

            // Both radio groups and the effective-type combo go back to their first item rather
            // than to no selection.
            rgExpressType.SelectedIndex = 0;
            rgPayType.SelectedIndex = 0;

            this.cbbExpressType.ItemIndex = 0;

            this.chkToPay.Checked = this.chkCollection.Checked = this.chkCivilToPay.Checked = false;

            this.txtTransportAmt.Text = this.txtTotalAmt.Text = this.txtSupportAmt.Text = this.txtServiceAmt.Text = string.Empty;
            if (!chkLockSend.Checked)
            {
                this.atxtSendTel.Text = this.atxtSendPhone.Text = this.atxtSendCounty.Text = this.atxtSendName.Text = this.atxtSendCustomerCode.Text = this.atxtSendCustomerName.Text
                    = this.atxtSendCounty.Text = this.atxtSendAddress.Text = this.atxtSendStationCode.Text = this.atxtSendCity.Text = this.atxtSendProv.Text = string.Empty;
                // Tag holds the code and Text only the name; GetText reads the codes from the Tags
                // and SendProvinceCode, so both must be cleared or an old code would be saved with
                // an empty name.
                this.atxtSendCity.Tag = this.atxtSendCounty.Tag = SendProvinceCode = null;

                this.chkSendLanShouMsg.Checked = false;
            }

            this.atxtReceiveTel.Text = this.atxtReceivePhone.Text = this.atxtReceiveCity.Text = this.atxtReceiveCounty.Text = this.atxtReceiveName.Text
                = this.atxtReceiveCustomerName.Text = this.atxtReceiveCounty.Text = this.atxtReceiveAddress.Text = this.atxtDesOrg.Text = string.Empty;
            // Same rule for the receiver side and the destination org, whose code lives in
            // atxtDesOrg.Tag.
            this.atxtDesOrg.Tag = this.atxtReceiveCity.Tag = this.atxtReceiveCounty.Tag = ReceiveProvinceCode = null;
            this.txtHeight.Text = this.txtWidth.Text = this.txtLong.Text = this.txtVolume.Text = this.txtWeight.Text = this.txtRemark.Text = this.txtContentOne.Text = this.txtCountOne.Text = string.Empty;
        }

        /// <summary>
        /// An empty box counts as valid, so optional numeric fields pass; any other text must pass
        /// UtilityHelper.IsFloatAndNotZero.
        /// </summary>
        public bool CheckIsFloat(TextEdit textEdit)
        {
            if (!string.IsNullOrEmpty(textEdit.Text))
            {
                if (!UtilityHelper.IsFloatAndNotZero(textEdit.Text))
                {
                    return false;
                }
            }
            return true;
        }

        private WaybillInputInfo GetText()
        {
            ExpIncrementServiceInfo item;
            WaybillInputInfo info = new WaybillInputInfo();
            // The total box is emptied every time values are read, and its value is not copied
            // into info.
            this.txtTotalAmt.Text = "";
            // Example: UpdateWaybillNoInfo.WaybillNo "AB123" with a non-empty Id and box text "
            // ab123 " gives "AB123" after Trim and ToUpper, so the loaded bill is updated; any
            // other number, or no loaded bill, creates a new one.
            if ((this.UpdateWaybillNoInfo == null) || string.IsNullOrEmpty(this.UpdateWaybillNoInfo.Id) || (this.txtWaybillNo.Text.Trim().ToUpper() != this.UpdateWaybillNoInfo.WaybillNo))
            {
                // "WBI" followed by a new GUID string gives a unique Id; the creating terminal is
                // recorded only for new bills, while ModifyTerminal below is set on every save.
                info.Id = "WBI" + Guid.NewGuid().ToString();
                info.CreateTerminal = ComputerHelper.GetNetCardMac();
                if (this.chkToPay.Checked)
                {
                    // The to-pay amount is parsed from txtToPaymentAmt, which must hold a number
                    // whenever the box is checked.
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.PAY_ON_ARRIVE,
                        IncrementAmt = Convert.ToDouble(this.txtToPaymentAmt.Text.Trim())
                    };
                    info.ExpIncrementServices.Add(item);
                }
                if (this.chkCollection.Checked)
                {
                    // The collection amount is carried as text in Attribute1, not in IncrementAmt.
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.COLLECT_MONEY,
                        Attribute1 = this.txtCollectionAmt.Text.Trim()
                    };
                    info.ExpIncrementServices.Add(item);
                }
                if (this.chkCivilToPay.Checked)
                {
                    // Civil to-pay records the same PAY_ON_ARRIVE code and amount as chkToPay;
                    // SetText tells them apart only by the barcode type of the number.
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.PAY_ON_ARRIVE,
                        IncrementAmt = Convert.ToDouble(this.txtToPaymentAmt.Text.Trim())
                    };
                    info.ExpIncrementServices.Add(item);
                }
                // A support amount is stored twice: as GoodsValue and as the text of a KEEP_PRICE
                // service.
                if (!string.IsNullOrEmpty(this.txtSupportAmt.Text))
                {
                    info.GoodsValue = Convert.ToDouble(this.txtSupportAmt.Text.Trim());
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.KEEP_PRICE,
                        Attribute1 = this.txtSupportAmt.Text.Trim()
                    };
                    info.ExpIncrementServices.Add(item);
                }
            }
            else
            {
                // The loaded object itself is reused, so every assignment below also changes
                // UpdateWaybillNoInfo.
                info = this.UpdateWaybillNoInfo;
            }
            // The number is saved trimmed and upper-cased, matching the comparison above.
            info.WaybillNo = this.txtWaybillNo.Text.Trim().ToUpper();
            info.OpCode = 350;
            info.TakingEmpCode = this.atxtTakeUserCode.Text;
            info.TakingEmpName = this.atxtTakeUserName.Text.Trim();
            // The date comes from the picker text and the time of day from CoreTime.SystemTime at
            // save, so the time in a loaded SendTime is not kept; SetText shows only its date.
            info.SendTime = this.detTakeDate.Text + CoreTime.SystemTime.ToString(" HH:mm:ss");
            // The source org is always the logged-in user's station, not a value from the form.
            info.SourceOrgCode = AuthManager.AuthUserInfo.StationId;
            info.ModifyTerminal = ComputerHelper.GetNetCardMac();
            info.CpuId = ComputerHelper.GetOnlyCpuID();
            info.VersionNo = Application.ProductVersion;
            info.SenderMobilePhone = this.atxtSendPhone.Text.Trim();
            info.SenderTel = this.atxtSendTel.Text.Trim();
            info.SenderName = this.atxtSendName.Text.Trim();
            info.SenderProv = this.SendProvinceCode;
            info.SenderCustomerCode = this.atxtSendCustomerCode.Text;
            info.SenderCustomerName = this.atxtSendCustomerName.Text.Trim();
            // Codes come from Tags; a null Tag leaves the field at its default on a new object, or
            // at its loaded value when the loaded bill is reused.
            if (this.atxtSendCity.Tag != null)
            {
                info.SenderCity = this.atxtSendCity.Tag as string;
            }
            if (this.atxtSendCounty.Tag != null)
            {
                info.SenderTown = this.atxtSendCounty.Tag as string;
            }
            info.SenderApp = this.atxtSendAddress.Text.Trim();
            info.ReceiverMobilePhone = this.atxtReceivePhone.Text.Trim();
            info.ReceiverTel = this.atxtReceiveTel.Text.Trim();
            info.ReceiverName = this.atxtReceiveName.Text.Trim();
            info.ReceiverCorp = this.atxtReceiveCustomerName.Text.Trim();
            // Optional amounts are set only when their box has text, so on a reused bill a cleared
            // box leaves the loaded amount in place.
            if (!string.IsNullOrEmpty(this.txtTransportAmt.Text))
            {
                info.TransAmt = Convert.ToDouble(this.txtTransportAmt.Text.Trim());
            }
            info.ReceiverProv = this.ReceiveProvinceCode;
            if (this.atxtReceiveCity.Tag != null)
            {
                info.ReceiverCity = this.atxtReceiveCity.Tag as string;
            }
            if (this.atxtReceiveCounty.Tag != null)
            {
                info.ReceiverTown = this.atxtReceiveCounty.Tag as string;
            }
            info.ReceiverApp = this.atxtReceiveAddress.Text.Trim();
            if (this.atxtDesOrg.Tag != null)
            {
                info.DesOrgCode = this.atxtDesOrg.Tag as string;
            }
            if (!string.IsNullOrEmpty(this.txtToPaymentAmt.Text))
            {
                info.ToTransAmt = Convert.ToDouble(this.txtToPaymentAmt.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.txtCollectionAmt.Text))
            {
                info.CollectionAmt = Convert.ToDouble(this.txtCollectionAmt.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.txtServiceAmt.Text))
            {
                info.ServiceAmt = Convert.ToDouble(this.txtServiceAmt.Text.Trim());
            }
            // An empty count gives 0; text like "1.5" makes Convert.ToInt32 throw. SetText fills
            // this box through SetDoubleValue, which shows a whole count such as 3 as "3", so a
            // loaded count parses back.
            info.GoodsNumber = !string.IsNullOrEmpty(this.txtCountOne.Text) ? Convert.ToInt32(this.txtCountOne.Text) : 0;
            if (!string.IsNullOrEmpty(this.txtHeight.Text))
            {
                info.PkgHeight = Convert.ToDouble(this.txtHeight.Text);
            }
            if (!string.IsNullOrEmpty(this.txtLong.Text))
            {
                info.PkgLength = Convert.ToDouble(this.txtLong.Text);
            }
            if (!string.IsNullOrEmpty(this.txtWidth.Text))
            {
                info.PkgWidth = Convert.ToDouble(this.txtWidth.Text);
            }
            if (!string.IsNullOrEmpty(this.txtWeight.Text))
            {
                info.InputWeight = Convert.ToDouble(this.txtWeight.Text.Trim());
            }
            info.DeviceType = CommonConfig.DEVICE_TYPE_PC;
            info.Goods = this.txtContentOne.Text.Trim();
            info.Remark = this.txtRemark.Text.Trim();
            // The radio groups' EditValue is cast straight to string, so it must be a string or
            // null; the combo's EditValue is used with ToString and must not be null.
            info.ExpressContentCode = (string) this.rgExpressType.EditValue;
            info.PayType = (string) this.rgPayType.EditValue;
            info.EffectiveTypeCode = this.cbbExpressType.EditValue.ToString();
            info.BillType = CommonConfig.BillType_FT;
            info.IpAddress = ComputerHelper.GetNetCardIP();
            info.Status = 0.ToString();
            info.UploadStatus = 1.ToString();
            return info;
        }

        /// <summary>
        /// Fills the controls from billInfo; null returns with nothing changed. The progress
        /// display is always hidden in finally, also when a lookup or date parse throws, and the
        /// exception then goes to the caller. ClearText(false) runs first so values from an earlier
        /// bill cannot survive while the typed number stays. Which fee checkboxes are enabled
        /// depends on whether this is the bill held in UpdateWaybillNoInfo and on the barcode type
        /// of the box text.
        /// </summary>
        private void SetText(WaybillInputInfo billInfo, bool isUpdate = false)
        {
            if (null == billInfo)
            {
                return;
            }
            try
            {

                this.ShowProgress("正在加载运单信息...");
                this.ClearText(false);

                IsLanShow = true;

                this.SetMessage(string.Empty);
                // txtWaybillNo_Leave returns early when SetWayBillNo equals the box text, so
                // recording the loaded number here stops the same bill from being reloaded.
                SetWayBillNo = billInfo.WaybillNo;
          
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
                // All three fee checkboxes start unchecked and disabled; the branches below turn
                // on only those that suit the number.
                chkCollection.Checked = chkToPay.Checked = chkCivilToPay.Checked = false;
                //计算条码类型
                var barCodeType = BarcodeHelper.GetBarCodeType(this.txtWaybillNo.Text);
                //先禁用到付、代收货款和民航到付
                chkToPay.Enabled = chkCollection.Enabled = chkCivilToPay.Enabled = false;
                // The bill being updated keeps its sender and both layout groups locked and all
                // three fee checkboxes disabled; ClearText unlocks them again.
                if (UpdateWaybillNoInfo != null && billInfo.WaybillNo == UpdateWaybillNoInfo.WaybillNo)
                {
                    layoutControlGroup8.Enabled = false;
                    layoutControlGroup3.Enabled = false;
                    atxtSendName.Enabled = atxtSendCustomerCode.Enabled = atxtSendCustomerName.Enabled = false;
                }
                else
                {
                    // For 揽收码, to-pay and collection are enabled; a number starting with "1001"
                    // instead disables to-pay, its amount box and civil to-pay, and pre-checks
                    // collection.
                    if (barCodeType == BarCodeType.揽收码)
                    {
                        //散户:打开到付和代收货款
                        chkToPay.Enabled = chkCollection.Enabled = true;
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
                        // Any other barcode type disables layoutControlGroup3 as a whole.
                        layoutControlGroup3.Enabled = false;
                    }
                }

                // Fee values are restored only for these two types; for any other type the to-pay
                // and collection boxes stay as ClearText left them.
                if (barCodeType == BarCodeType.贵宾码 || barCodeType == BarCodeType.揽收码)
                {
                    //到付款
                    if (billInfo.ToTransAmt > 0)
                    {
                        // A positive ToTransAmt checks civil to-pay for 贵宾码 and plain to-pay for
                        // 揽收码, since the saved bill does not say which box was used.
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
                        chkCollection.Checked = true;
                        txtCollectionAmt.Text = billInfo.CollectionAmt.ToString();
                    }
                    // The services run after the plain amounts and can overwrite them: ToTransAmt
                    // 10 with a PAY_ON_ARRIVE service of IncrementAmt 12 leaves "12" in the to-pay
                    // box.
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
                                        // Civil to-pay is enabled here as well, because it starts
                                        // disabled and the 贵宾码 branch above enables it only for a
                                        // bill other than the one held for update.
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
                                this.txtSupportAmt.Text = service.Attribute1;
                            }
                        }
                    }

                }
                // SetDoubleValue shows 0 as an empty box, so a zero transport amount reads as not
                // entered.
                SetDoubleValue(txtTransportAmt, billInfo.TransAmt);
                // With chkLockSend checked the sender fields already on screen are kept and the
                // bill's sender data is ignored.
                if (!chkLockSend.Checked)
                {
                    // The code is written before the name because changing the code text clears
                    // the name in atxtSendCustomerCode_TextChanged.
                    this.atxtSendCustomerCode.Text = billInfo.SenderCustomerCode;
                    this.atxtSendCustomerName.Text = billInfo.SenderCustomerName;
                    // When only a customer code is stored, the name is looked up from the customer
                    // data by that code.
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
               
                    // A sender city brings its province from SenderProv; with no sender city,
                    // SetSendDistrict fills the place from the logged-in user's station instead.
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
                        SetSendDistrict();
                    }
                    // A stored county is applied after that fallback, so it replaces any county
                    // SetSendDistrict wrote.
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

                // A destination org takes priority: the receiver city and county then come from
                // the org's station site through SetDesOrgPower and SetDesDistrict, and the bill's
                // own ReceiverCity and ReceiverTown are not read.
                if (!string.IsNullOrEmpty(billInfo.DesOrgCode))
                {
                    DataRowView drReceiveOrg = OrgDataService.FindOrgByCode(billInfo.DesOrgCode);
                    if (null != drReceiveOrg)
                    {
                        this.atxtDesOrg.Text = drReceiveOrg["CN_NAME"] as string;
                        // The Tag keeps the bill's own code, not a value from the looked-up row.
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

                // A count of 0 shows as an empty box.
                SetDoubleValue(txtCountOne, billInfo.GoodsNumber);
                SetDoubleValue(txtServiceAmt, billInfo.ServiceAmt);
                SetDoubleValue(txtSupportAmt, billInfo.GoodsValue);

                this.txtContentOne.Text = billInfo.Goods;
                this.txtRemark.Text = billInfo.Remark;
                if (!string.IsNullOrEmpty(billInfo.SendTime))
                {
                    // Only the date part is shown; a SendTime that Convert.ToDateTime cannot parse
                    // throws out of this method.
                    this.detTakeDate.Text = UtilityHelper.FormatDate(Convert.ToDateTime(billInfo.SendTime));
                }
                this.atxtTakeUserCode.Text = billInfo.TakingEmpCode;
                this.atxtTakeUserName.Text = billInfo.TakingEmpName;
                // When only the taker code is stored, the name is looked up by that code.
                if (!string.IsNullOrEmpty(billInfo.TakingEmpCode) && string.IsNullOrEmpty(billInfo.TakingEmpName))
                {
                    this.atxtTakeUserName.Text = UserDataService.FindUserByCode(billInfo.TakingEmpCode);
                }
            }

            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Switches TriggersEnabled on the taker, sender and receiver auto-complete boxes together;
        /// the ItemSelected handlers set it false before writing several boxes and true afterwards.
        /// atxtDesOrg, atxtSendProv and atxtSendCustomerName are not in this list.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.atxtTakeUserCode.TriggersEnabled = state;
            this.atxtTakeUserName.TriggersEnabled = state;
            this.atxtSendCity.TriggersEnabled = state;
            this.atxtSendCounty.TriggersEnabled = state;
            this.atxtSendAddress.TriggersEnabled = state;
            this.atxtSendCustomerCode.TriggersEnabled = state;
            this.atxtSendName.TriggersEnabled = state;
            this.atxtSendPhone.TriggersEnabled = state;
            this.atxtSendTel.TriggersEnabled = state;
            this.atxtSendStationCode.TriggersEnabled = state;
            this.atxtReceiveCity.TriggersEnabled = state;
            this.atxtReceiveCounty.TriggersEnabled = state;
            this.atxtReceiveAddress.TriggersEnabled = state;
            this.atxtReceiveCustomerName.TriggersEnabled = state;
            this.atxtReceiveName.TriggersEnabled = state;
            this.atxtReceivePhone.TriggersEnabled = state;
            this.atxtReceiveTel.TriggersEnabled = state;
        }

        /// <summary>
        /// Zero becomes an empty box and any other value uses ToString with the current culture,
        /// e.g. 12.5 gives "12.5" and 3 gives "3".
        /// </summary>
        private void SetDoubleValue(TextEdit textEdit, double value)
        {
            string str;
            if (value == 0.0)
            {
                str = "";
            }
            else
            {
                str = value.ToString();
            }
            textEdit.Text = str;
        }

        /// <summary>
        /// Fills the sender place from the logged-in user's station; nothing changes when the org
        /// or its district is not found. LEVEL_FLAG picks how much is filled: country sets nothing,
        /// province sets only the province, city sets city and province through SetSendCity, and
        /// district also sets the county.
        /// </summary>
        private void SetSendDistrict()
        {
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
                                DataRow drParentCity = DistrictService.FindCityName(drDistrict["PROVINCE_CODE"] as string);
                                SetSendCity(drParentCity);
                            }
                            // The county is written from the station's district row even when
                            // FindDistrictName finds nothing, and after SetSendCity, which would
                            // otherwise clear it.
                            this.atxtSendCounty.Text = name;
                            this.atxtSendCounty.Tag = code;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus to the first receiver field still missing, in the order city, phone or tel
        /// (either one is enough), name, address, destination org; when all are filled it goes on
        /// to the transport amount.
        /// </summary>
        private void ReceiveInfoFocus()
        {
            if ((this.atxtReceiveCity.Tag == null) || (this.atxtReceiveCity.Tag.ToString() == ""))
            {
                this.atxtReceiveCity.Focus();
            }
            else if (string.IsNullOrEmpty(this.atxtReceivePhone.Text) && string.IsNullOrEmpty(this.atxtReceiveTel.Text))
            {
                this.atxtReceivePhone.Focus();
            }
            else if (string.IsNullOrEmpty(this.atxtReceiveName.Text))
            {
                this.atxtReceiveName.Focus();
            }
            else if (string.IsNullOrEmpty(this.atxtReceiveAddress.Text))
            {
                this.atxtReceiveAddress.Focus();
            }
            else if ((this.atxtDesOrg.Tag == null) || (((string) this.atxtDesOrg.Tag) == ""))
            {
                this.atxtDesOrg.Focus();
            }
            else
            {
                this.txtTransportAmt.Focus();
            }
        }

        /// <summary>
        /// Same check for the sender: returns false with focus on the first missing field, or true
        /// with focus moved to the receiver phone once city, phone or tel, name and address are all
        /// present.
        /// </summary>
        private bool SendInfoFocus()
        {
            if ((this.atxtSendCity.Tag == null) || ((this.atxtSendCity.Tag as string) == ""))
            {
                this.atxtSendCity.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendPhone.Text) && string.IsNullOrEmpty(this.atxtSendTel.Text))
            {
                this.atxtSendPhone.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendName.Text))
            {
                this.atxtSendName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendAddress.Text))
            {
                this.atxtSendAddress.Focus();
                return false;
            }
            this.atxtReceivePhone.Focus();
            return true;
        }

        /// <summary>
        /// Stores the org's to-pay and collection powers and fills the receiver place from its
        /// station site. Only for a non-empty number of type WaybillNo is a warning shown for a
        /// missing power; when both powers are present the label is cleared only if it shows one of
        /// these three warnings, so other messages stay.
        /// </summary>
        private void SetDesOrgPower(DataRowView dataRow)
        {
            this.CanPostPay = dataRow["canPostPay"] as string;
            this.CanCollection = dataRow["canCollection"] as string;
            this.SetDesDistrict(dataRow["stationSite_Code"] as string);
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(this.txtWaybillNo.Text);
            if (!string.IsNullOrEmpty(this.txtWaybillNo.Text) && (barCodeType == BarCodeType.WaybillNo))
            {
                if ((this.CanPostPay == IsCanPostPay.NoPostPay) && (this.CanCollection == IsCanCollection.NoCollection))
                {
                    this.lblSuccessMsg.Text = MessageData.DesOrg_NoPayAndCollectionPower;
                }
                else if (this.CanPostPay == IsCanPostPay.NoPostPay)
                {
                    this.lblSuccessMsg.Text = MessageData.DesOrg_NoToPayPower;
                }
                else if (this.CanCollection == IsCanCollection.NoCollection)
                {
                    this.lblSuccessMsg.Text = MessageData.DesOrg_NoCollectionPower;
                }
                else if (((this.lblSuccessMsg.Text == MessageData.DesOrg_NoPayAndCollectionPower) || (this.lblSuccessMsg.Text == MessageData.DesOrg_NoToPayPower)) || (this.lblSuccessMsg.Text == MessageData.DesOrg_NoCollectionPower))
                {
                    this.lblSuccessMsg.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// A null row is ignored. Otherwise city name, city code and province code are set and the
        /// county is cleared, since the old county may not lie in the new city.
        /// </summary>
        private void SetReceiveCity(DataRow dataRow)
        {
            if (dataRow != null)
            {
                // Text is written before Tag and the province code because changing the city text
                // runs atxtReceiveCity_EditValueChanged, which clears them.
                this.atxtReceiveCity.Text = dataRow["city_Name"] as string;
                this.atxtReceiveCity.Tag = dataRow["city_Code"] as string;
                this.ReceiveProvinceCode = dataRow["province_Code"] as string;
                this.atxtReceiveCounty.Tag = null;
                this.atxtReceiveCounty.Text = string.Empty;
            }
        }

        /// <summary>
        /// Like SetReceiveCity, and it also looks up the province row to show its name; the
        /// province stays unchanged when that lookup fails.
        /// </summary>
        private void SetSendCity(DataRow dataRow)
        {
            if (dataRow != null)
            {
                this.atxtSendCity.Text = dataRow["city_Name"] as string;
                this.atxtSendCity.Tag = dataRow["city_Code"] as string;
                DataRow row = DistrictService.FindProvinceName(dataRow["province_Code"] as string);
                if (row != null)
                {
                    this.atxtSendProv.Text = row["district_name"] as string;
                    this.SendProvinceCode = row["district_Code"] as string;
                }
                this.atxtSendCounty.Text = string.Empty;
                this.atxtSendCounty.Tag = null;
            }
        }

        /// <summary>
        /// Fills the receiver place from a station's district: level 2 sets only the province code,
        /// 3 sets city and province, 4 sets the parent city and then the county, and any other
        /// level or a missing org or district row changes nothing.
        /// </summary>
        private void SetDesDistrict(string stationCode)
        {
            DataRowView view = OrgDataService.FindOrgByCode(stationCode);
            if (view != null)
            {
                DataRow row = DistrictService.FindDistrict(view["stationSite_Code"] as string);
                if (row == null)
                {
                    return;
                }
                int districtLevel = Convert.ToInt32(row["district_level"]);
                string districtCode = row["district_Code"] as string;
                string districtName = row["district_name"] as string;
                switch (districtLevel)
                {
                    case 2:
                        this.ReceiveProvinceCode = districtCode;
                        return;

                    case 3:
                    {
                        DataRow cityRow = DistrictService.FindCityName(districtCode);
                        this.SetReceiveCity(cityRow);
                        return;
                    }

                    case 4:
                        break;

                    default:
                        return;
                }
                DataRow drDistrict = DistrictService.FindDistrictName(districtCode);
                if (drDistrict != null)
                {
                    DataRow countyCityRow = DistrictService.FindCityName(drDistrict["city_Code"] as string);
                    this.SetReceiveCity(countyCityRow);
                }
                // The county is written after SetReceiveCity, which clears it; it is set even when
                // the district row lookup fails.
                this.atxtReceiveCounty.Text = districtName;
                this.atxtReceiveCounty.Tag = districtCode;
            }
        }

        /// <summary>
        /// Takes name and code from the picked org row, applies its powers and place, and moves on
        /// to the transport amount with its text selected.
        /// </summary>
        private void atxtDesOrg_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtDesOrg.Text = view["stationSite_name"] as string;
                this.atxtDesOrg.Tag = view["stationSite_Code"] as string;
                this.SetDesOrgPower(view);
                this.txtTransportAmt.Focus();
                this.txtTransportAmt.SelectAll();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Typing in the city box drops the stored city and province codes, so GetText cannot save
        /// a code that no longer matches the text; a code comes back only through a selection. It
        /// also gives the county box a new AreaAutoCompleteGetData in CityName search mode.
        /// </summary>
        private void atxtReceiveCity_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtReceiveCounty.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.CityName);
            this.atxtReceiveCity.Tag = null;
            this.ReceiveProvinceCode = null;
        }

        /// <summary>
        /// Applies the picked city, which clears the county, and moves on to the transport amount.
        /// </summary>
        private void atxtReceiveCity_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.SetReceiveCity(view.Row);
                this.txtTransportAmt.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// A picked county also fills its city and province from the county row's city_Code; unlike
        /// SetReceiveCity this keeps the county just written.
        /// </summary>
        private void atxtReceiveCounty_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtReceiveCounty.Text = view["district_name"] as string;
                this.atxtReceiveCounty.Tag = view["district_Code"] as string;
                DataRow row = DistrictService.FindCityName(view["city_Code"] as string);
                if (row != null)
                {
                    this.atxtReceiveCity.Text = row["city_Name"] as string;
                    this.atxtReceiveCity.Tag = row["city_Code"] as string;
                    this.ReceiveProvinceCode = row["province_Code"] as string;
                }
                this.txtTransportAmt.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// A picked receiver record fills phone, tel, name, city, county, address and destination
        /// org in one step. When the record's city code finds no city, the city is taken from the
        /// county's city_Code; the county is written after SetReceiveCity, which clears it. Focus
        /// then goes to the first receiver field still missing.
        /// </summary>
        private void atxtReceivePhone_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtReceivePhone.Text = view["mobilePhone"] as string;
                this.atxtReceiveTel.Text = view["telephone"] as string;
                this.atxtReceiveName.Text = view["messager"] as string;
                DataRow row = DistrictService.FindCityName(view["city_Code"] as string);
                this.SetReceiveCity(row);
                DataRow row2 = DistrictService.FindDistrictName(view["county_Code"] as string);
                if (row2 != null)
                {
                    if (row == null)
                    {
                        row = DistrictService.FindCityName(row2["city_Code"] as string);
                        this.SetReceiveCity(row);
                    }
                    this.atxtReceiveCounty.Text = row2["district_name"] as string;
                    this.atxtReceiveCounty.Tag = row2["district_Code"] as string;
                }
                this.atxtReceiveAddress.Text = view["address"] as string;
                // The destination org is set only when the record has a station code that is
                // found; its power check and place lookup then run as for a direct pick.
                if (!string.IsNullOrEmpty(view["stationCode"] as string))
                {
                    DataRowView view2 = OrgDataService.FindOrgByCode(view["stationCode"] as string);
                    if (view2 != null)
                    {
                        this.atxtDesOrg.Text = view2["stationSite_name"] as string;
                        this.SetDesOrgPower(view2);
                        this.atxtDesOrg.Tag = view["stationCode"] as string;
                    }
                }
                this.ReceiveInfoFocus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Typing in the sender city drops the province name and both codes, for the same reason as
        /// on the receiver side.
        /// </summary>
        private void atxtSendCity_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtSendProv.Text = string.Empty;
            this.atxtSendCity.Tag = null;
            this.SendProvinceCode = null;
        }

        /// <summary>
        /// Applies the picked city with its province, clears the county, and focuses the first
        /// sender field still missing.
        /// </summary>
        private void atxtSendCity_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.SetSendCity(view.Row);
                this.SendInfoFocus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// A picked county also fills its city and province; the county is written directly, so it
        /// is not cleared as SetSendCity would do.
        /// </summary>
        private void atxtSendCounty_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtSendCounty.Text = view["district_name"] as string;
                this.atxtSendCounty.Tag = view["district_Code"] as string;
                DataRow row = DistrictService.FindCityName(view["city_Code"] as string);
                if (row != null)
                {
                    this.atxtSendCity.Text = row["city_Name"] as string;
                    this.atxtSendCity.Tag = row["city_Code"] as string;
                    DataRow row2 = DistrictService.FindProvinceName(row["province_Code"] as string);
                    if (row2 != null)
                    {
                        this.atxtSendProv.Text = row2["district_name"] as string;
                        this.SendProvinceCode = row2["district_Code"] as string;
                    }
                }
                this.SendInfoFocus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// A changed customer code makes the shown name stale, so it is emptied; code that fills
        /// both must write the code first.
        /// </summary>
        private void atxtSendCustomerCode_TextChanged(object sender, EventArgs e)
        {
            this.atxtSendCustomerName.Text = string.Empty;
        }

        /// <summary>
        /// Fills the taker's code and name from the picked employee row and moves on to the
        /// express-type combo.
        /// </summary>
        private void atxtTakeUserCode_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtTakeUserCode.Text = view["emp_Code"] as string;
                this.atxtTakeUserName.Text = view["emp_name"] as string;
                this.cbbExpressType.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Loads the bill for a newly entered number. Empty text, the number last queried and the
        /// number of the bill already loaded are skipped. For a bill-code type the lookup also sets
        /// UpdateWaybillNoInfo through its out parameter; no result clears the form and shows
        /// No_LanShou, otherwise SetText fills the form and JumpBill runs. Other types put focus
        /// back in the box and show Error_Bill. Exceptions are passed to
        /// CommonUI.HandleUIException.
        /// </summary>
        private void txtWaybillNo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWaybillNo.Text) || UpTxtWaybillNoValue == txtWaybillNo.Text)
            {
                return;
            }
            // Recorded before the checks below, so a number that fails is not queried again until
            // its text changes or ClearText runs.
            UpTxtWaybillNoValue = txtWaybillNo.Text;
            if (SetWayBillNo == txtWaybillNo.Text)
            {
                return;
            }
            BarCodeType type;
            try
            {
                type = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text);

                // The fee group is disabled before the lookup; ClearText re-enables it, and
                // SetText then decides per barcode type.
                layoutControlGroup3.Enabled = false;
                SetMessage(string.Empty);
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return;
            }

            try
            {

                if (type == BarCodeType.OldBillCode || type == BarCodeType.NewBillCode
                    || type == BarCodeType.MultiBillCode)
                {
                    BillInputDao BillInputDao = new BillInputDao();
                    string billCode = txtWaybillNo.Text.ToUpper().Trim();

                    txtWaybillNo.BackColor = Color.White;
                    string errMsg = null;
                    WaybillInputInfo inputInfo = BillInputDao.GetServiceCooBillInfo(billCode, out UpdateWaybillNoInfo, out errMsg);
                    if (inputInfo == null || string.IsNullOrEmpty(inputInfo.WaybillNo))
                    {
                        // The box gets the trimmed upper-cased number, but ClearText(false) then
                        // empties SetWayBillNo and UpTxtWaybillNoValue, so leaving the box again
                        // repeats the query.
                        SetWayBillNo = txtWaybillNo.Text = billCode;
                        ClearText(false);
                        UpdateWaybillNoInfo = null;
                        SetMessage(MessageData.No_LanShou);
                        IsLanShow = false;
                    }
                    else
                    {

                        // SetText records the loaded number in SetWayBillNo, so later leaves with
                        // the same text do not reload it.
                        this.SetText(inputInfo);
                        this.JumpBill();
                    }

                }
                else
                {
                    this.txtWaybillNo.Focus();
                   SetMessage(MessageData.Error_Bill);
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Colours the box Bisque while the text is empty or not one of the three bill-code types
        /// and white once it is; GetBarCodeType runs before the empty check, and any exception it
        /// throws is passed to CommonUI.HandleUIException.
        /// </summary>
        private void txtWaybillNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BarCodeType code_type = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text);
                if (string.IsNullOrEmpty(txtWaybillNo.Text)
                    || (code_type != BarCodeType.OldBillCode && code_type != BarCodeType.NewBillCode
                    && code_type != BarCodeType.MultiBillCode))
                {
                    txtWaybillNo.BackColor = Color.Bisque;
                }
                else
                {
                    txtWaybillNo.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {

                CommonUI.HandleUIException(ex);
            }
            
        }
    }
}
