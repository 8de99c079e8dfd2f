/*
 * Validates and saves one waybill entry typed into this control, and drives the lookups and focus
 * moves around that entry. Leaving the waybill box loads any record already on the service: it
 * fills the form and stores it in UpdateWaybillNoInfo, or, when there is none, it clears the form
 * and sets IsLanShow to false. On save, CheckBill runs every field check in order and stops at the
 * first failure, which shows a message and focuses the field at fault. A save that passes then
 * updates the record when UpdateWaybillNoInfo matches the current waybill number, or inserts a new
 * one otherwise. Either path raises SavaBillInputSucessEvent only when it succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using C5.Exp.Client.Common;
using C5.Exp.Client.Common.BaseInfo;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcCooBillInput : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// Asks the service how many waybills the entered pickup employee still has waiting for
        /// entry, and shows that count. Both the code and the resolved name must be present; the
        /// name is cleared whenever the code is edited, so a changed code is refused until the name
        /// is filled again.
        /// </summary>
        private void btnSelectByTakeUser_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(atxtTakeUserCode.Text))
            {
                CommonUI.ShowMessageBox(MessageData.TakeUser_Null);
                return;
            }
            if (string.IsNullOrEmpty(atxtTakeUserName.Text))
            {
                CommonUI.ShowMessageBox(MessageData.TakeUser_Error);
                return;
            }
            this.ShowProgress("开始处理.");
            try
            {
                // The query covers the last 60 days up to the current system time, for this user's
                // station. It asks for the first page of 50 rows with IsInput set to "0"; only
                // TotalNum from the reply is used.
                RequestFindWaybillNo requestFindWaybillNo = new RequestFindWaybillNo()
                {
                    OrgCode = AuthManager.AuthUserInfo.StationId,
                    EmpCode = atxtTakeUserCode.Text,
                    IsInput = 0.ToString(),
                    StartTime = UtilityHelper.FormatDate(CoreTime.SystemTime.AddDays(-60)),
                    EndTime = UtilityHelper.FormatDate(CoreTime.SystemTime),
                    PageIndex = 0,
                    PageNum = 50
                };

                BillInputDao BillInputDao = new BillInputDao();
                string errMsg = null;
              // A non-empty errMsg means the call failed, so the progress display is hidden here
              // before the early return, which skips the HideProgress call at the end.
              var billList=  BillInputDao.SelectServiceBills(requestFindWaybillNo, out errMsg);
              if (!string.IsNullOrEmpty(errMsg))
              {
                  this.HideProgress();
                  CommonUI.ShowNoticeMessageBox(errMsg);
                  return;
              }
              CommonUI.ShowNoticeMessageBox(string.Format("有{0}个待录入单", billList.TotalNum));
            }
            catch (Exception ex)
            {
                // An exception falls through to the HideProgress call below, so the progress
                // display is hidden on this path as well.
                CommonUI.HandleUIException(ex);
            }
            this.HideProgress();
        }

        
        /// <summary>
        /// Colours the waybill box as the user types. It is Bisque while the text is empty or is
        /// not an old, new or multi bill code, and white once it is one of those three types.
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

        private void txtWaybillNo_Leave(object sender, EventArgs e)
        {
            // UpTxtWaybillNoValue holds the last text that was looked up, so leaving the box again
            // without changing it does not query the service a second time.
            if (string.IsNullOrEmpty(txtWaybillNo.Text) || UpTxtWaybillNoValue == txtWaybillNo.Text)
            {
                return;
            }
            UpTxtWaybillNoValue = txtWaybillNo.Text;
            // SetWayBillNo holds a number this code wrote into the box after a failed lookup.
            // Leaving the box with that same number triggers no new lookup.
            if (SetWayBillNo == txtWaybillNo.Text)
            {
                return;
            }
            BarCodeType type;
            // The bar code type is read in its own try block; the return in the catch means type
            // is never used unless it was assigned.
            try
            {
                type = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text);

                // The layout group is disabled and the message is cleared before the service call
                // below.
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

                // Only the three bill code types go to the service; any other text keeps focus in
                // the box and shows the bill error message.
                if (type == BarCodeType.OldBillCode || type == BarCodeType.NewBillCode
                    || type == BarCodeType.MultiBillCode)
                {
                    BillInputDao BillInputDao = new BillInputDao();
                    // The number is upper-cased and trimmed before lookup, so " d123 " and "D123"
                    // query the same record.
                    string billCode = txtWaybillNo.Text.ToUpper().Trim();

                    txtWaybillNo.BackColor = Color.White;
                    string errMsg = null;
                    // The call fills UpdateWaybillNoInfo through its out parameter. btnSave_Click
                    // later compares that value with the box text to choose between updating and
                    // inserting.
                    WaybillInputInfo inputInfo = BillInputDao.GetServiceCooBillInfo(billCode, out UpdateWaybillNoInfo, out errMsg);
                    // With no record found, the normalised number is written back through
                    // SetWayBillNo, the form is cleared, and any pending update is dropped.
                    // IsLanShow is set to false, which makes CheckBill query the pickup count when
                    // saving.
                    if (inputInfo == null || string.IsNullOrEmpty(inputInfo.WaybillNo))
                    {
                        SetWayBillNo = txtWaybillNo.Text = billCode;
                        ClearText(false);
                        UpdateWaybillNoInfo = null;
                        SetMessage(MessageData.No_LanShou);
                        IsLanShow = false;
                    }
                    else
                    {

                        // With a record found, the form is filled from it and focus moves to the
                        // next field to fill.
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
        /// 检查单号是否合法
        /// </summary>
        /// <returns></returns>
        private bool CheckBill()
        {
            // Runs the checks in a fixed order and returns false at the first one that fails, so
            // only one message shows at a time. CheckBillType comes first because it upper-cases
            // and trims the waybill text that the later checks and the save read.
            if (!CheckBillType())
            {
                return false;
            }
            // The pickup count is queried only when IsLanShow is false; a count below 1 blocks the
            // save.
            if (!IsLanShow && new LanShouDao().FindLanShouCount(txtWaybillNo.Text.ToUpper().Trim()) < 1)
            {
                SetMessage(MessageData.No_LanShou);
                this.txtWaybillNo.Focus();
                return false;
            }
            if (!CheckSendUser())
            {
                return false;
            }
            if (!CheckReceiveUser())
            {
                return false;
            }
            if (!CheckGoosInfo())
            {
                return false;
            }
            if (!CheckDesOrg())
            {
                return false;
            }
            if (!CheckFee())
            {
                return false;
            }
            // CheckSMS returns false without setting a message, so focus moves to the sender phone
            // field here instead.
            if (!CheckSMS())
            {
                atxtSendPhone.Focus();
                return false;
            }
            return true;
        }

        private bool CheckSMS()
        {
         // Fails when the pickup message box is ticked and there is no sender mobile number.
         // CheckSendUser runs earlier with the same test, so by the time this runs it has already
         // stopped that case with a message.
         if (chkSendLanShouMsg.Checked && string.IsNullOrEmpty(atxtSendPhone.Text))
           {
               return false;
           }   
            return true;
        }

        /// <summary>
        /// Treats an empty box as valid, so the field is optional. Text that is present must pass
        /// UtilityHelper.IsFloatAndNotZero, so "0" is rejected along with non-numeric text.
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

        /// <summary>
        /// Each fee is optional, but any fee that is entered must be a non-zero number.
        /// </summary>
        private bool CheckFee()
        {
            if (!CheckIsFloat(txtSupportAmt))
            {
                SetMessage(MessageData.txtSupportFee_Error);
                this.txtSupportAmt.Focus();
                return false;
            }
            if (!CheckIsFloat(txtServiceAmt))
            {
                SetMessage(MessageData.txtServiceFee_Error);
                this.txtServiceAmt.Focus();
                return false;
            }
            // The transport fee is also limited to 8 characters, the decimal point included:
            // "12345.67" passes and "123456.78" fails.
            if (!CheckIsFloat(txtTransportAmt) || txtTransportAmt.Text.Length > 8)
            {
                SetMessage(MessageData.txtTransFee_Error);
                this.txtTransportAmt.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查单据类型是否合法
        /// </summary>
        /// <returns></returns>
        private bool CheckBillType()
        {

            // The emptiness test trims, so a box holding only spaces counts as empty.
            if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
            {
                SetMessage(MessageData.NoInput_Bill);
                this.txtWaybillNo.Focus();
                return false;
            }
            // Normalises the box to upper case without surrounding spaces. Every later check and
            // the save read this form, and the assignment also fires the TextChanged colouring.
            txtWaybillNo.Text = txtWaybillNo.Text.ToUpper().Trim();

            switch (BarcodeHelper.GetBarCodeType(txtWaybillNo.Text))
            {
                case BarCodeType.OldBillCode:
                    return true;
                case BarCodeType.NewBillCode:
                    // New bill codes that start with "D4" must carry collection and must not carry
                    // to-pay or civil to-pay; these checks run before the amount checks below.
                    if (txtWaybillNo.Text.StartsWith("D4"))
                    {
                        if (!chkCollection.Checked)
                        {
                            SetMessage(MessageData.Electronic_Bill_Must);
                            return false;
                        }
                        if (chkToPay.Checked || chkCivilToPay.Checked)
                        {
                            SetMessage(MessageData.Electronic_Bill_Only);
                            return false;
                        }
                    }
                    // The && short-circuits, so CheckDesOrgPower runs only after CheckDBillCode
                    // has confirmed that each ticked amount is present and numeric. This keeps
                    // Convert.ToDecimal in CheckDesOrgPower from meeting empty text on this path.
                    return CheckDBillCode() && CheckDesOrgPower();
                case BarCodeType.MultiBillCode:
                    return CheckMHBillCode();
                default:
                    this.txtWaybillNo.Focus();
                    SetMessage(MessageData.Error_Bill);
                    return false;
            }
        }
        /// <summary>
        /// 检查目的地是否有托收权限
        /// </summary>
        /// <returns></returns>
        private bool CheckDesOrgPower()
        {

            // Checks the selected destination's limits for to-pay and collection amounts. It does
            // nothing while atxtDesOrg.Tag is null; CheckDesOrg, later in CheckBill, rejects that
            // case with its own message.
            var DesOrgInfo = atxtDesOrg.Tag as string;
            if (atxtDesOrg.Tag != null)
            {
                if (chkToPay.Checked)
                {
                    // CanPostPay and CanCollection are reset to an empty string whenever the
                    // destination text changes, so they hold the destination's permissions only
                    // after a destination has been chosen again.
                    if (this.CanPostPay == IsCanPostPay.NoPostPay)
                    {
                        SetMessage(MessageData.DesOrg_NoToPayPower);
                        atxtDesOrg.Focus();
                        atxtDesOrg.SelectAll();
                        return false;
                    }
                    decimal amt = Convert.ToDecimal(txtToPaymentAmt.Text);
                    decimal memory=0m;
                  // The service returns the allowed ceiling through memory, and that ceiling is
                  // appended to the message shown to the user.
                  if(!OrgDataService.CheckToPayAmt(DesOrgInfo, amt, out memory))
                  {
                    SetMessage(MessageData.DesOrg_ToPayUpper + memory);
                      txtToPaymentAmt.Focus();
                      txtToPaymentAmt.SelectAll();
                      return false;
                  }
                }
                // The collection branch also requires the sender customer code to allow
                // collection; when it does not, focus goes to the sender phone box.
                if (chkCollection.Checked)
                {
                    if (this.CanCollection == IsCanCollection.NoCollection)
                    {
                        SetMessage(MessageData.DesOrg_NoCollectionPower);
                        atxtDesOrg.Focus();
                        atxtDesOrg.SelectAll();
                        return false;
                    }
                    decimal amt = Convert.ToDecimal(txtCollectionAmt.Text);
                    decimal memory=0m;
                     if (!OrgDataService.CheckCollectionAmt(DesOrgInfo, amt, out memory))
                     {
                         SetMessage(MessageData.DesOrg_ToPayUpper + memory);
                         txtCollectionAmt.Focus();
                         txtCollectionAmt.SelectAll();
                         return false;
                     }
                     if (!CustomerService.CheckIsCollection(atxtSendCustomerCode.Text))
                     {
                         SetMessage(MessageData.SendCustomer_NoCollectionPower);
                         atxtSendPhone.Focus();
                         atxtSendPhone.SelectAll();
                         return false;
                     }
                }
            }
            return true;
        }
        /// <summary>
        /// 检查多单号
        /// </summary>
        /// <returns></returns>
        private bool CheckMHBillCode()
        {
            // For multi bill codes only civil to-pay is checked: its amount must be present, and
            // the destination must permit post-pay once one is chosen. The amount's number format
            // is not checked here.
            if (chkCivilToPay.Checked && string.IsNullOrEmpty(txtToPaymentAmt.Text))
            {
                SetMessage(MessageData.Input_ToPayAmt);
                txtToPaymentAmt.Focus();
                return false;
            }

            if (atxtDesOrg.Tag != null && chkCivilToPay.Checked)
            {
                if (this.CanPostPay == IsCanPostPay.NoPostPay)
                {
                    SetMessage(MessageData.DesOrg_NoToPayPower);
                    atxtDesOrg.Focus();
                    atxtDesOrg.SelectAll();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 检查纯D单号
        /// </summary>
        /// <returns></returns>
        private bool CheckDBillCode()
        {
            // A new bill code must tick at least one of to-pay or collection. Each ticked service
            // then needs its own amount, which must be a non-zero number.
            if (!chkToPay.Checked && !chkCollection.Checked)
            {
                SetMessage(MessageData.DBill_NoSelect_Service);
                chkToPay.Focus();
                return false;
            }

            if (chkToPay.Checked)
            {
                if (string.IsNullOrEmpty(txtToPaymentAmt.Text))
                {
                    SetMessage(MessageData.Input_ToPayAmt);
                    this.txtToPaymentAmt.Focus();
                    return false;
                }

                if (!CheckIsFloat(txtToPaymentAmt))
                {
                    SetMessage(MessageData.txtToPayAmt_Error);
                    this.txtToPaymentAmt.Focus();
                    return false;
                }
            }

            if (chkCollection.Checked)
            {
                if (string.IsNullOrEmpty(txtCollectionAmt.Text))
                {
                    SetMessage(MessageData.Input_CollectionAmt);
                    this.txtCollectionAmt.Focus();
                    return false;
                }
                if (!CheckIsFloat(txtCollectionAmt))
                {
                    SetMessage(MessageData.txtCollectionAmt_Error);
                    this.txtCollectionAmt.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 检查寄件人信息
        /// </summary>
        /// <returns></returns>
        private bool CheckSendUser()
        {
            // The sender needs a mobile number or a landline, or both. Each one that is filled in
            // is then checked against its own format: IsMobilePhone for the mobile, IsPhone for
            // the landline.
            if (string.IsNullOrEmpty(this.atxtSendPhone.Text) && string.IsNullOrEmpty(this.atxtSendTel.Text))
            {
                SetMessage(MessageData.SendPhoneAndTel_Null);
                this.atxtSendPhone.Focus();
                return false;
            }
            if (chkSendLanShouMsg.Checked && string.IsNullOrEmpty(this.atxtSendPhone.Text))
            {
                SetMessage(MessageData.SendPhone_Message_Null);
                this.atxtSendPhone.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.atxtSendPhone.Text) && !UtilityHelper.IsMobilePhone(this.atxtSendPhone.Text))
            {
                SetMessage(MessageData.SendPhone_Error);
                this.atxtSendPhone.Focus();
                atxtSendPhone.SelectAll();
                return false;
            }

            if (!string.IsNullOrEmpty(this.atxtSendTel.Text) && !UtilityHelper.IsPhone(this.atxtSendTel.Text))
            {

                SetMessage(MessageData.SendTel_Error);
                this.atxtSendTel.Focus();
                atxtSendTel.SelectAll();
                return false;
            }

            // Name, city and address are checked after the phone numbers. Typed city text alone is
            // not enough; atxtSendCity.Tag and SendProvinceCode must both be set.
            if (string.IsNullOrEmpty(this.atxtSendName.Text))
            {
                SetMessage(MessageData.SendName_Null);
                this.atxtSendName.Focus();
                return false;

            }
            if (string.IsNullOrEmpty(atxtSendCity.Text))
            {
                SetMessage(MessageData.SendCity_Null);
                this.atxtSendCity.Focus();
                return false;
            }
            if (atxtSendCity.Tag == null || SendProvinceCode == null)
            {
                SetMessage(MessageData.SendCity_Error);
                this.atxtSendCity.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendAddress.Text))
            {
                SetMessage(MessageData.SendAddress_Null);
                this.atxtSendAddress.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查收件人信息
        /// </summary>
        /// <returns></returns>
        private bool CheckReceiveUser()
        {
            // Follows the same order as CheckSendUser, but checks both receiver numbers with
            // UtilityHelper.IsPhone and needs no message box. The both-empty case reuses the
            // sender message key.
            if (string.IsNullOrEmpty(this.atxtReceivePhone.Text) && string.IsNullOrEmpty(this.atxtReceiveTel.Text))
            {
                SetMessage(MessageData.SendPhoneAndTel_Null);
                this.atxtReceivePhone.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(this.atxtReceivePhone.Text) && !UtilityHelper.IsPhone(this.atxtReceivePhone.Text))
            {

                SetMessage(MessageData.ReceivePhone_Error);
                this.atxtReceivePhone.Focus();
                atxtReceivePhone.SelectAll();
                return false;
            }
            if (!string.IsNullOrEmpty(this.atxtReceiveTel.Text) && !UtilityHelper.IsPhone(this.atxtReceiveTel.Text))
            {
                SetMessage(MessageData.ReceiveTel_Error);
                this.atxtReceiveTel.Focus();
                atxtReceiveTel.SelectAll();
                return false;
            }

            if (string.IsNullOrEmpty(this.atxtReceiveName.Text))
            {
                SetMessage(MessageData.ReceiveName_Null);
                this.atxtReceiveName.Focus();
                return false;

            }
            if (string.IsNullOrEmpty(atxtReceiveCity.Text))
            {
                SetMessage(MessageData.ReceiveCity_Null);
                this.atxtReceiveCity.Focus();
                return false;
            }
            // As with the sender, the receiver city needs both its Tag and ReceiveProvinceCode
            // set, not just typed text.
            if (atxtReceiveCity.Tag == null || ReceiveProvinceCode == null)
            {
                SetMessage(MessageData.ReceiveCity_Error);
                this.atxtReceiveCity.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtReceiveAddress.Text))
            {
                SetMessage(MessageData.ReceiveAddress_Null);
                this.atxtReceiveAddress.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查货物信息
        /// </summary>
        /// <returns></returns>
        private bool CheckGoosInfo()
        {
            // Weight is required only when the selected express type equals MessageData.Package;
            // for other types the weight box may be left empty.
            if ((string)this.rgExpressType.EditValue == MessageData.Package)
            {

                if (string.IsNullOrEmpty(txtWeight.Text))
                {
                    SetMessage(MessageData.Must_InputWeight);
                    this.txtWeight.Focus();
                    return false;
                }

            }
            if (!CheckIsFloat(txtLong))
            {
                SetMessage(MessageData.txtLong_Error);
                this.txtLong.Focus();
                return false;
            }
            if (!CheckIsFloat(txtWidth))
            {
                SetMessage(MessageData.txtWidth_Error);
                this.txtWidth.Focus();
                return false;
            }
            if (!CheckIsFloat(txtHeight))
            {
                SetMessage(MessageData.txtHeight_Error);
                this.txtHeight.Focus();
                return false;
            }
            // Empty size boxes count as 0, so a volume is only meaningful when all three are
            // filled in.
            double dheight =0;
            double dlong =0;
            double dwidth =0;
            if (!string.IsNullOrEmpty(this.txtHeight.Text))
            {
                dheight = Convert.ToDouble(this.txtHeight.Text);
            }
            if (!string.IsNullOrEmpty(this.txtLong.Text))
            {
                dlong = Convert.ToDouble(this.txtLong.Text);
            }
            if (!string.IsNullOrEmpty(this.txtWidth.Text))
            {
                dwidth = Convert.ToDouble(this.txtWidth.Text);
            }
            // Caps the product of the three sizes by the length of its string form. For example 99
            // × 99 × 99 = 970299 has 6 characters and passes, while 100 × 100 × 100 = 1000000 has
            // 7 and fails with the height message.
            string notVolume = (dheight * dlong * dwidth).ToString();
            if (notVolume.Length > 6)
            {
                SetMessage(MessageData.txtHeight_Error);
                this.txtHeight.Focus();
                return false;
            }

            // The piece count is optional but must pass UtilityHelper.IsInt when entered.
            if (!string.IsNullOrEmpty(this.txtCount.Text) && !UtilityHelper.IsInt(this.txtCount.Text))
            {
                SetMessage(MessageData.txtCount_Error);
                this.txtCount.Focus();
                return false;
            }
            if (!CheckIsFloat(txtWeight))
            {
                SetMessage(MessageData.txtWeight_Error);
                this.txtWeight.Focus();
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 检查目的地信息
        /// </summary>
        /// <returns></returns>
        private bool CheckDesOrg()
        {
            // The destination needs both text and a Tag; editing the text clears the Tag, so a
            // destination must be chosen again after any change.
            if (string.IsNullOrEmpty(atxtDesOrg.Text))
            {
                SetMessage(MessageData.DesOrg_Null);
                this.atxtDesOrg.Focus();
                return false;
            }
            if (atxtDesOrg.Tag == null)
            {
                SetMessage(MessageData.DesOrg_Error);
                this.atxtDesOrg.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 更新揽件
        /// </summary>
        /// <param name="waybillInputInfo"></param>
        /// <param name="customerStaionCode"></param>
        private void UpdateWaybillNo(WaybillInputInfo waybillInputInfo,string customerStaionCode)
        {
            try
            {
                // Copies the creator and creation details from the loaded record onto the
                // form-built info, so an update keeps the original creator. It relies on
                // UpdateWaybillNoInfo being non-null, which btnSave_Click checks before calling.
                this.ShowProgress("放入缓存列表.");
              
                waybillInputInfo.CreateUserName =this.UpdateWaybillNoInfo.CreateUserName;
                waybillInputInfo.CreateUserCode =this.UpdateWaybillNoInfo.CreateUserCode;
                waybillInputInfo.CreateTime = this.UpdateWaybillNoInfo.CreateTime;
                waybillInputInfo.CreateOrgCode = this.UpdateWaybillNoInfo.CreateOrgCode;
                waybillInputInfo.CreateTime = this.UpdateWaybillNoInfo.CreateTime;
                BillInputDao BillInputDao = new BillInputDao();
                string errMsg = null;
                // Clearing UpdateWaybillNoInfo happens only on success. btnSave_Click reads that
                // null afterwards to tell that the update worked.
                if (BillInputDao.UpdateToService(waybillInputInfo, customerStaionCode, out errMsg))
                {
                    this.SetMessage(MessageData.Update_Success, true);
                    this.ClearText();
                    this.UpdateWaybillNoInfo = null;
                    this.txtWaybillNo.Focus();
                }
                else
                {
                    this.SetMessage(errMsg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions here become a status message instead of going to
                // CommonUI.HandleUIException; the finally block hides the progress display on
                // every path.
                this.SetMessage(ex.Message);
            }
            finally
            {
                this.HideProgress();
            }
        }

        private void SavaBillInputSucess( WaybillInputInfo inputInfo)
        {
            // The null test lets the save path run when no handler is subscribed.
            if (SavaBillInputSucessEvent != null)
                SavaBillInputSucessEvent(inputInfo);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The log entry is written before validation, so every save attempt is recorded,
            // including ones that fail.
            NORRAREL.Framework.Core.Logger.Write("验证C3-快件录入揽件(box、袋子),运单号：" + txtWaybillNo.Text);
            #region

            try
            {
                if (CheckBill())
                {
                    NORRAREL.Framework.Core.Logger.Write("验证C3-快件录入揽件(box、袋子),运单号：" + txtWaybillNo.Text + "，验证通过");
                    WaybillInputInfo inputInfo = GetText();
                    BillInputDao BillInputDao = new BillInputDao();
                    // Update is chosen only when a record was loaded and the box still holds that
                    // same waybill number. A different number, or none loaded, leads to an insert.
                    if (this.UpdateWaybillNoInfo != null && txtWaybillNo.Text == this.UpdateWaybillNoInfo.WaybillNo)
                    {
                        NORRAREL.Framework.Core.Logger.Write("修改--------" + txtWaybillNo.Text);
                        UpdateWaybillNo(inputInfo, this.atxtSendStationCode.Text);
                        NORRAREL.Framework.Core.Logger.Write("修改---------" + txtWaybillNo.Text + "，验证通过");
                        // UpdateWaybillNo sets UpdateWaybillNoInfo to null only when the service
                        // update succeeds, so the event is raised only then.
                        if (this.UpdateWaybillNoInfo == null)
                        {
                            SavaBillInputSucess(inputInfo);
                        }
                       
                    }
                    else
                    {
                        NORRAREL.Framework.Core.Logger.Write("添加---------" + txtWaybillNo.Text );
                        // Insert counts as successful only when InsertBill returns more than 0.
                        // Only this path adds to the running total; updates leave the count
                        // unchanged.
                        if (BillInputDao.InsertBill(inputInfo, this.atxtSendStationCode.Text) > 0)
                        {
                            NORRAREL.Framework.Core.Logger.Write("添加---------" + txtWaybillNo.Text + "，验证通过");
                            this.SetMessage(txtWaybillNo.Text + MessageData.Save_Bill_Success, true);
                            this.ClearText();
                            this.UpdateWaybillNoInfo = null;
                          AddTotalCount();
                            // This is raised only after a successful save.
                            SavaBillInputSucess(inputInfo);
                        }                       
                    }

                    // Focus returns to the waybill box after any save attempt that passed
                    // validation, whether it succeeded or not.
                    this.txtWaybillNo.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            #endregion       
        }

        private void AddTotalCount()
        {
            // Parses the label as an integer and adds one, so "5" becomes "6"; text that is not an
            // integer throws and reaches the catch in btnSave_Click.
            lblTotalCount.Text = (Convert.ToInt32(lblTotalCount.Text) + 1).ToString();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Dropping UpdateWaybillNoInfo as well as the fields means the next save inserts
            // unless a new lookup loads a record.
            ClearText();
            UpdateWaybillNoInfo = null;
            SetMessage(string.Empty);
        }
        private void atxtTakeUserCode_TextChanged(object sender, EventArgs e)
        {
            atxtTakeUserName.Text = string.Empty;
        }
        private void atxtDesOrg_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the destination text clears the stored permissions and Tag, so
            // CheckDesOrg fails until a destination is selected again.
            this.CanPostPay = this.CanCollection = string.Empty;
            this.atxtDesOrg.Tag = null;
        }
        private void rgExpressType_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the express type moves on through JumpGctlCollect.
            if (e.KeyCode == Keys.Return)
                JumpGctlCollect();
        }
        private void txtServiceAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Enter and the Down arrow move focus to the sender fields.
            switch (e.KeyCode)
            {
                case Keys.Return:JumpSendUser();break;
                case Keys.Down: JumpSendUser(); break;
                default:break;
            }
        }
        private void JumpBill()
        {
            // Moves focus after a record has loaded: it goes to the waybill box if that is empty,
            // otherwise to the pickup employee code.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                this.txtWaybillNo.Focus();
            }
            else
            {
                JumpTakeUser();
            }


        }
        private void JumpTakeUser()
        {
            // Stops at the pickup employee code while it is empty; otherwise it continues to
            // JumpGctlCollect.
            if (string.IsNullOrEmpty(atxtTakeUserCode.Text))
            {
                this.atxtTakeUserCode.Focus();
            }
            else
            {
                this.JumpGctlCollect();
            }
        }
        private void JumpGctlCollect()
        {
            // Moves on to the sender fields only while the to-pay box is disabled; when it is
            // enabled, focus is left where it is.
            if (!this.chkToPay.Enabled)
            {
                this.JumpSendUser();
            }
        }
    }
}
