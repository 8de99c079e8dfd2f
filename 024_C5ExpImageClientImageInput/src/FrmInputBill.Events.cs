/*
 * Handles the keyboard, list-selection and button events of the bill-entry form, and builds the
 * record to save from its controls. Pressing Enter walks focus along a chain: rgExpressType to the
 * to-pay amount, then the collection amount, then the sender or receiver phone. Each amount stop
 * is skipped when its box is disabled or already filled. Codes chosen from auto-complete lists are
 * kept in each control's Tag or in the province code fields, and editing the city or destination
 * text clears them again. CheckBill insists on those codes, and GetText copies the controls into a
 * new WaybillInputInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.ExpImage.Service.Contract;
using C5.ExpImage.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 录单界面的控件事件（设计器挂接的事件处理）
    /// </summary>
    public partial class FrmInputBill
    {
        #region 跳转

        /// <summary>
        /// First stop of the Enter chain. For example, if the to-pay box is disabled and the
        /// collection box holds 20, both are skipped and focus lands on a phone box chosen by
        /// JumpSendUser.
        /// </summary>
        private void JumptxtToPay()
        {
            // 只有可输入且为空的金额框才停留
            if (txtToPaymentAmt.Enabled && string.IsNullOrEmpty(txtToPaymentAmt.Text))
            {
                txtToPaymentAmt.Focus();
                return;
            }
            JumpTxtCollection();
        }

        /// <summary>
        /// Uses the same rule as the to-pay step. The check does not trim, so a box holding only
        /// spaces counts as filled and is skipped.
        /// </summary>
        private void JumpTxtCollection()
        {
            if (txtCollectionAmt.Enabled && string.IsNullOrEmpty(txtCollectionAmt.Text))
            {
                txtCollectionAmt.Focus();
                return;
            }
            JumpSendUser();
        }

        /// <summary>
        /// End of the chain. SelectAll after focusing lets the next keystrokes replace the phone
        /// number already in the box.
        /// </summary>
        private void JumpSendUser()
        {
            // 锁定寄件人时直接跳到收件人手机
            if (chkLockSend.Checked)
            {
                atxtReceivePhone.Focus();
                atxtReceivePhone.SelectAll();
            }
            else
            {
                atxtSendPhone.Focus();
                atxtSendPhone.SelectAll();
            }
        }

        private void rgExpressType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                JumptxtToPay();
            }
        }

        /// <summary>
        /// The Down arrow also moves on here, and both keys go straight to the sender step without
        /// visiting the amount boxes.
        /// </summary>
        private void txtServiceAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                JumpSendUser();//跳到寄件人信息
            }
        }

        /// <summary>
        /// With no taker name, focus goes to the taker code box first. A name is present only after
        /// a pick from the taker list, because any edit to the code blanks the name.
        /// </summary>
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(atxtTakeUserName.Text))
                {
                    atxtTakeUserCode.Focus();
                }
                else
                {
                    JumpSendUser();
                }
            }
        }

        /// <summary>
        /// KeyData equals Keys.Enter only when no modifier is held, so Shift+Enter or Ctrl+Enter
        /// does not start the search. The handler is called with null sender and args, and
        /// btnSearchDesCode_Click reads neither.
        /// </summary>
        private void btnSearchDesCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnSearchDesCode_Click(null, null);
            }
        }

        private void atxtReceiveAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                atxtDesOrg.Focus();
            }
        }

        #endregion

        #region 提示

        /// <summary>
        /// A null or empty message is ignored and leaves the label as it was.
        /// </summary>
        private void SetMessage(string msg, bool isSound)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                // 不提示音：弹出提示框并清空提示标签；否则只显示在标签上
                if (!isSound)
                {
                    CommonUI.ShowNoticeMessageBox(msg);
                    this.lblSuccessMsg.Text = "";
                }
                else
                {
                    this.lblSuccessMsg.Text = msg;
                }
            }
        }

        #endregion

        #region 运单号

        private void txtWaybillNo_TextChanged(object sender, EventArgs e)
        {
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text);
            // The box turns Bisque while it is empty or while BarcodeHelper classifies the text as
            // anything other than Normal, Collection or CivilToPay; otherwise it is white.
            // CheckBill accepts the same three types before saving.
            txtWaybillNo.BackColor = string.IsNullOrEmpty(txtWaybillNo.Text) || (barCodeType != BarCodeType.Normal && barCodeType != BarCodeType.Collection && barCodeType != BarCodeType.CivilToPay)
                ? Color.Bisque : Color.White;
        }

        private void txtWaybillNo_Leave(object sender, EventArgs e)
        {
            // Setting Text here fires TextChanged again, so the colour is recomputed on the
            // trimmed, upper-cased number. GetText applies the same normalising anyway.
            txtWaybillNo.Text = txtWaybillNo.Text.Trim().ToUpper();
        }

        #endregion

        #region 清除、选择

        private void btnClearSendUserInfo_Click(object sender, EventArgs e)
        {
            // 寄件城市、省份保留
            this.atxtSendAddress.Text = atxtSendStationCode.Text = atxtSendCustomerName.Text = atxtSendCustomerCode.Text = atxtSendName.Text = atxtSendCounty.Text = atxtSendPhone.Text = atxtSendTel.Text = string.Empty;
            atxtSendPhone.Focus();
        }

        private void btnClearReceiveUserInfo_Click(object sender, EventArgs e)
        {
            // 收件城市、区县、目的站保留
            this.atxtReceiveCustomerName.Text = this.atxtReceiveAddress.Text = atxtReceiveName.Text = atxtReceivePhone.Text = atxtReceiveTel.Text = string.Empty;
            atxtReceivePhone.Focus();
        }

        private void btnSelectDesOrg_Click(object sender, EventArgs e)
        {
            // Focus is moved before ShowList so the drop-down opens on the box that will receive
            // the pick.
            atxtDesOrg.Focus();
            atxtDesOrg.ShowList();
        }

        private void btnSelectSendCustomer_Click(object sender, EventArgs e)
        {
            atxtSendCustomerCode.Focus();
            atxtSendCustomerCode.ShowList();
        }

        /// <summary>
        /// 按收件城市、区县查找目的站（取区县下的第一个网点）
        /// </summary>
        private void btnSearchDesCode_Click(object sender, EventArgs e)
        {
            // The county code comes from the Tag set when a county was picked. Without one, focus
            // goes to the county box and no lookup is made.
            string townCode = atxtReceiveCounty.Tag as string;
            if (string.IsNullOrEmpty(townCode))
            {
                atxtReceiveCounty.Focus();
                return;
            }
            // The county code is first turned into a district id, then the organisation for that
            // district is looked up. A null result sends focus to the destination box for a manual
            // choice.
            DataRowView org = OrgDataService.FindOrgByDistrictId(DistrictService.FindIdByCode(townCode));
            if (org == null)
            {
                atxtDesOrg.Focus();
                return;
            }
            atxtDesOrg.TriggersEnabled = false;
            atxtDesOrg.Text = org["NAME"] as string;
            atxtDesOrg.TriggersEnabled = true;
            // Tag is written after Text on purpose. Changing the text runs atxtDesOrg_TextChanged,
            // which empties the Tag along with CanPostPay and CanCollection; the other order would
            // lose the code.
            atxtDesOrg.Tag = org["CODE"] as string;
            txtTransportAmt.Focus();
        }

        #endregion

        #region 自动完成选中

        private void atxtTakeUserCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the taker code blanks the name, so a stale name never stays next to a
            // new code.
            atxtTakeUserName.Text = string.Empty;
        }

        private void atxtTakeUserCode_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // The code is written before the name because setting the code text fires
                // atxtTakeUserCode_TextChanged, which blanks the name. The other order would lose
                // the picked name.
                atxtTakeUserCode.Text = view["CODE"] as string;
                atxtTakeUserName.Text = view["NAME"] as string;
                JumpSendUser();
            }
        }

        private void atxtDesOrg_TextChanged(object sender, EventArgs e)
        {
            // 目的站文字改变后，到付、代收权限与选中编码一并作废
            CanPostPay = CanCollection = string.Empty;
            atxtDesOrg.Tag = string.Empty;
        }

        private void atxtDesOrg_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // atxtDesOrg_TextChanged is unhooked while the name is written, so the pick itself
                // does not empty CanPostPay and CanCollection. The code is set into Tag after the
                // handler is rehooked.
                atxtDesOrg.TextChanged -= atxtDesOrg_TextChanged;
                atxtDesOrg.Text = view["NAME"] as string;
                atxtDesOrg.TextChanged += atxtDesOrg_TextChanged;
                atxtDesOrg.Tag = view["CODE"] as string;
                txtTransportAmt.Focus();
                txtTransportAmt.SelectAll();
            }
        }

        private void SetSendCity(DataRow dataRow)
        {
            if (dataRow != null)
            {
                // 先写文字再写编码：文字改变会清空编码
                atxtSendCity.Text = dataRow["NAME"] as string;
                atxtSendCity.Tag = dataRow["CODE"] as string;
                // The province is looked up from the city's PARENT_CODE. If no row comes back, the
                // province text and SendProvinceCode are left as they were.
                DataRow province = DistrictService.FindProvinceName(dataRow["PARENT_CODE"] as string);
                if (province != null)
                {
                    atxtSendProv.Text = province["NAME"] as string;
                    SendProvinceCode = province["CODE"] as string;
                }
                // A new city makes the old county invalid, so both its text and code are reset.
                // Callers that pick a county must therefore call this method before writing the
                // county.
                atxtSendCounty.Text = string.Empty;
                atxtSendCounty.Tag = null;
            }
        }

        /// <summary>
        /// Unlike the sender side, the receiver province code is taken directly from the city's
        /// PARENT_CODE without a lookup, and no province text is filled in.
        /// </summary>
        private void SetReceiveCity(DataRow dataRow)
        {
            if (dataRow != null)
            {
                atxtReceiveCity.Text = dataRow["NAME"] as string;
                atxtReceiveCity.Tag = dataRow["CODE"] as string;
                ReceiveProvinceCode = dataRow["PARENT_CODE"] as string;
                atxtReceiveCounty.Text = string.Empty;
                atxtReceiveCounty.Tag = null;
            }
        }

        private void atxtSendCity_EditValueChanged(object sender, EventArgs e)
        {
            // 手输城市时作废城市、省份编码，只有从列表选中才重新赋值
            atxtSendProv.Text = string.Empty;
            atxtSendCity.Tag = null;
            SendProvinceCode = null;
        }

        /// <summary>
        /// Receiver counterpart of the sender handler. Only the codes are cleared, because the
        /// receiver province is kept only as a code.
        /// </summary>
        private void atxtReceiveCity_EditValueChanged(object sender, EventArgs e)
        {
            atxtReceiveCity.Tag = null;
            ReceiveProvinceCode = null;
        }

        private void atxtSendCity_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                SetSendCity(view.Row);
                atxtSendCounty.Focus();
            }
        }

        private void atxtSendCounty_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // 选区县时回填所属城市、省份
                SetSendCity(DistrictService.FindCityName(view["PARENT_CODE"] as string));
                // County text and code are written only after SetSendCity, since SetSendCity
                // blanks the county. Swapping the order would lose the pick.
                atxtSendCounty.Text = view["NAME"] as string;
                atxtSendCounty.Tag = view["CODE"] as string;
                atxtSendAddress.Focus();
            }
        }

        private void atxtReceiveCity_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                SetReceiveCity(view.Row);
                atxtReceiveCounty.Focus();
            }
        }

        private void atxtReceiveCounty_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // Same order as on the sender side: city first, then county, because
                // SetReceiveCity blanks the county.
                SetReceiveCity(DistrictService.FindCityName(view["PARENT_CODE"] as string));
                atxtReceiveCounty.Text = view["NAME"] as string;
                atxtReceiveCounty.Tag = view["CODE"] as string;
                atxtReceiveAddress.Focus();
            }
        }

        private void atxtSendAddress_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                atxtSendAddress.Text = view["CustomerAddress"] as string;
                atxtReceivePhone.Focus();
            }
        }

        private void atxtReceiveAddress_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                atxtReceiveAddress.Text = view["CustomerAddress"] as string;
                atxtDesOrg.Focus();
            }
        }

        /// <summary>
        /// 寄件人（手机、姓名、客户编码）选中：带出寄件人信息
        /// </summary>
        private void atxtSendPhone_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // Fills only the name, phones, address and company name from the picked row. City,
                // county and customer code are left for the user, so CheckBill can still stop the
                // save.
                atxtSendName.Text = view["CustomerName"] as string;
                atxtSendPhone.Text = view["CustomerMobile"] as string;
                atxtSendTel.Text = view["CustomerPhone"] as string;
                atxtSendAddress.Text = view["CustomerAddress"] as string;
                atxtSendCustomerName.Text = view["CustomerUnitName"] as string;
                atxtReceivePhone.Focus();
            }
        }

        /// <summary>
        /// 收件人（手机、姓名）选中：带出收件人信息
        /// </summary>
        private void atxtReceivePhone_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // After filling the receiver fields, focus moves to the receiver city, which must
                // still be picked from its list for CheckBill to pass.
                atxtReceivePhone.Text = view["CustomerMobile"] as string;
                atxtReceiveTel.Text = view["CustomerPhone"] as string;
                atxtReceiveName.Text = view["CustomerName"] as string;
                atxtReceiveAddress.Text = view["CustomerAddress"] as string;
                atxtReceiveCity.Focus();
            }
        }

        private void atxtSendCustomerCode_TextChanged(object sender, EventArgs e)
        {
            // 客户编码改变时清空客户名称
            atxtSendCustomerName.Text = string.Empty;
        }

        private void atxtSendStationCode_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region 图片

        /// <summary>
        /// 一票多张图片时切换到下一张
        /// </summary>
        private void btnChangeImg_Click(object sender, EventArgs e)
        {
            // Images are sorted by ImageSource so repeated clicks step through the same order.
            // With fewer than two images the picture is left alone.
            List<ImageShowInfo> images = htImage.Values.Cast<ImageShowInfo>().OrderBy(o => o.ImageSource).ToList();
            if (images.Count < 2)
            {
                return;
            }
            // The current image is found by matching ImageSource against showPicInfo.Tag, and the
            // index wraps around. With 3 images and index 2, (2+1)%3 = 0 shows the first again. An
            // unmatched Tag gives -1, and (-1+1)%3 = 0 also shows the first.
            int index = images.FindIndex(o => Equals(o.ImageSource, showPicInfo.Tag));
            ImageShowInfo next = images[(index + 1) % images.Count];
            showPicInfo.Image = Image.FromStream(new MemoryStream(next.ImagebyteShow));
            // Tag is updated so the next click continues from the image now shown.
            showPicInfo.Tag = next.ImageSource;
            picBigMirror.Image = null;
        }

        /// <summary>
        /// 图片顺时针旋转90度
        /// </summary>
        private void btnRevolveImg_Click(object sender, EventArgs e)
        {
            if (showPicInfo.Image != null)
            {
                Image image = showPicInfo.Image;
                // RotateFlip changes the Image object in place, so Image is set to null and back
                // to make the control redraw it. Each click adds 90 degrees, and four clicks
                // return to the start.
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                showPicInfo.Image = null;
                showPicInfo.Image = image;
                picBigMirror.Image = null;
            }
        }

        #endregion

        #region 页签、关闭

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // 切到“未上传成功数据操作”时刷新失败列表
            if (e.Page == xtraTabPage2)
            {
                upLoadFail.InitControlData();
            }
        }

        private void FrmInputBill_FormClosed(object sender, FormClosedEventArgs e)
        {
            ThreadDispose();
        }

        #endregion

        #region 检查、取值

        /// <summary>
        /// 保存前检查：单号、寄件城市区县、收件城市区县地址、目的站
        /// </summary>
        private bool CheckBill()
        {
            // Checks run in on-screen order and stop at the first failure, which shows its message
            // together with the offending control and returns false. The waybill test accepts the
            // same three barcode types as the background colour check, applied to the trimmed
            // text.
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text.Trim());
            if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) || (barCodeType != BarCodeType.Normal && barCodeType != BarCodeType.Collection && barCodeType != BarCodeType.CivilToPay))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.Error_Bill, txtWaybillNo);
                return false;
            }
            // Codes are read from Tag with `as string`, so a null or non-string Tag counts as
            // missing. The receive address is the only field checked by its text, since it has no
            // code.
            if (string.IsNullOrEmpty(atxtSendCity.Tag as string))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.SendCity_Null, atxtSendCity);
                return false;
            }
            if (string.IsNullOrEmpty(atxtSendCounty.Tag as string))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.SendCountry_Null, atxtSendCounty);
                return false;
            }
            if (string.IsNullOrEmpty(atxtReceiveCity.Tag as string))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.ReceiveCity_Null, atxtReceiveCity);
                return false;
            }
            if (string.IsNullOrEmpty(atxtReceiveCounty.Tag as string))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.ReceiveCounty_Null, atxtReceiveCounty);
                return false;
            }
            if (string.IsNullOrEmpty(atxtReceiveAddress.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.ReceiveAddress_Null, atxtReceiveAddress);
                return false;
            }
            if (string.IsNullOrEmpty(atxtDesOrg.Tag as string))
            {
                CommonUI.ShowNoticeMessageBox(MessageData.DesOrg_Null, atxtDesOrg);
                return false;
            }
            return true;
        }

        private static double ToDouble(string text)
        {
            double value;
            // Blank or non-numeric text becomes 0: "12.5" gives 12.5 and "abc" gives 0. Parsing
            // follows the current culture's number format.
            return double.TryParse(text.Trim(), out value) ? value : 0;
        }

        /// <summary>
        /// 读取界面录入的运单信息（待上传）
        /// </summary>
        private WaybillInputInfo GetText()
        {
            WaybillInputInfo info = new WaybillInputInfo();
            // Each call creates a new Id from a fresh Guid, so calling it twice for the same
            // waybill gives two records with different Ids.
            info.Id = Guid.NewGuid().ToString();
            info.WaybillNo = txtWaybillNo.Text.Trim().ToUpper();
            info.OpCode = 350;
            info.TakingEmpCode = atxtTakeUserCode.Text.Trim();
            info.TakingEmpName = atxtTakeUserName.Text.Trim();
            // The date part comes from the picker's text, followed by a space and the current
            // system time as HH:mm:ss.
            info.SendTime = detTakeDate.Text + CoreTime.SystemTime.ToString(" HH:mm:ss");
            info.SourceOrgCode = AuthManager.AuthUserInfo.StationCode;
            info.DesOrgCode = atxtDesOrg.Tag as string;
            info.SenderMobilePhone = atxtSendPhone.Text.Trim();
            info.SenderTel = atxtSendTel.Text.Trim();
            info.SenderName = atxtSendName.Text.Trim();
            info.SenderCustomerCode = atxtSendCustomerCode.Text.Trim();
            // Province codes come from the fields set by SetSendCity and SetReceiveCity; city and
            // county codes come from the controls' Tags.
            info.SenderProv = SendProvinceCode;
            info.SenderCity = atxtSendCity.Tag as string;
            info.SenderTown = atxtSendCounty.Tag as string;
            info.SenderApp = atxtSendAddress.Text.Trim();
            info.ReceiverMobilePhone = atxtReceivePhone.Text.Trim();
            info.ReceiverTel = atxtReceiveTel.Text.Trim();
            info.ReceiverName = atxtReceiveName.Text.Trim();
            info.ReceiverProv = ReceiveProvinceCode;
            info.ReceiverCity = atxtReceiveCity.Tag as string;
            info.ReceiverTown = atxtReceiveCounty.Tag as string;
            info.ReceiverApp = atxtReceiveAddress.Text.Trim();
            info.TransAmt = ToDouble(txtTransportAmt.Text);
            info.ToTransAmt = ToDouble(txtToPaymentAmt.Text);
            info.CollectionAmt = ToDouble(txtCollectionAmt.Text);
            info.ServiceAmt = ToDouble(txtServiceAmt.Text);
            info.GoodsValue = ToDouble(txtSupportAmt.Text);
            info.GoodsNumber = (int)ToDouble(txtCount.Text);
            info.InputWeight = ToDouble(txtWeight.Text);
            info.PkgLength = ToDouble(txtLong.Text);
            info.PkgWidth = ToDouble(txtWidth.Text);
            info.PkgHeight = ToDouble(txtHeight.Text);
            info.Goods = txtContent.Text.Trim();
            info.Remark = txtRemark.Text.Trim();
            // ExpressContentCode and PayType are null when the radio group's value is not a
            // string. EffectiveTypeCode uses Convert.ToString, which gives an empty string for
            // null.
            info.ExpressContentCode = rgExpressType.EditValue as string;
            info.PayType = rgPayType.EditValue as string;
            info.EffectiveTypeCode = Convert.ToString(cbbExpressType.EditValue);
            info.SmsFlag = GetSendMsgFlag();
            info.IpAddress = ComputerHelper.GetNetCardIP();
            info.CpuId = ComputerHelper.GetOnlyCpuID();
            info.VersionNo = Application.ProductVersion;
            info.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            info.CreateUserName = AuthManager.AuthUserInfo.UserName;
            info.CreateOrgCode = AuthManager.AuthUserInfo.StationCode;
            // The creation and modification terminals both start as this machine's network card
            // MAC address.
            info.CreateTerminal = info.ModifyTerminal = ComputerHelper.GetNetCardMac();
            info.Status = "0";
            // A new record starts with Status "0" and UploadStatus set to the Fail state's number
            // written as text.
            info.UploadStatus = ((int)InputState.Fail).ToString();
            return info;
        }

        #endregion
    }
}
