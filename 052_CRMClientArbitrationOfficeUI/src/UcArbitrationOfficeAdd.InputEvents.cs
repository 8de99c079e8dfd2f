/*
 * Handles input on the arbitration-office add form: it resets all entry fields, checks keystrokes
 * in the numeric boxes, checks a chosen responsible station, fills payment-account details, adds
 * dropped image files and reloads waybill-linked data when the waybill number box loses focus. The
 * handlers share control-level state, including m_WaybillImage and imageList for pictures,
 * VipResponse, CustomerCode, abnormalStationInfo and stationAccountTypeInfo. Whether a layout item
 * is visible decides which fields are filled or cleared. The waybill leave handler runs InitVip
 * first, then a lookup chosen by the apply sub-type, then resets the goods rows and reloads phone
 * and claim data. Most handlers pass any exception to CommonUI.HandleUIException instead of
 * letting it escape the event.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.Mdm.Client.Service;
using C5.CRM.Common;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Repository;
using C5.CRM.Client.Common;
using Newtonsoft.Json;
#endregion

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Puts the form back into a blank new-entry state: texts, tags, lookup indexes, locked
        /// controls, cached lookups and customer/VIP state are all reset, so the next waybill
        /// entered does not inherit data from the previous one.
        /// </summary>
        private void ClearValue()
        {
            m_Retval = -1;
            lbVipFlag.Text = string.Empty;
            txtWaybillNo.Text = string.Empty;
            txtSendPeople.Text = string.Empty;
            txtSendTelephoneNo.Text = string.Empty;
            txtReceiverName.Text = string.Empty;
            txtReceiverPhone.Text = string.Empty;
            txtReceiverAddress.Text = string.Empty;
            // ItemIndex 0 selects the first lookup row, not an empty selection; the goods-type
            // rows below follow the same rule.
            GoodsTypeEdit.ItemIndex = 0;
            txtGoodsName.Text = string.Empty;
            txtWorth.Text = string.Empty;
            CheckBuFa.Checked = false;
            TxtLogisticsCompany.Text = string.Empty;
            TxtLogisticsNo.Text = string.Empty;
            TxtGoodsSize.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            txtResponsStation.Text = string.Empty;
            // The Tag holds the station CODE written by txtResponsStation_ItemSelected, so it is
            // cleared together with the visible name.
            txtResponsStation.Tag = null;
            ClearImageDict();
            txtApplyerPrice.Text = string.Empty;
            lblWorry.Text = string.Empty;
            // These controls are switched back on because the waybill and station loading paths
            // can lock them, for example the accurate-arrival VIP branch in txtWaybillNo_Leave.
            txtResponsStation.Enabled = true;
            layoutControlItem37.Enabled = true;
            lpFYComplaintType.ReadOnly = false;
            cbbSmallApplyType.Enabled = true;
            txtWaybillNo.ReadOnly = false;
            BtnSearch.Enabled = true;
            labelControl7.Text = string.Empty;  //重置已上报网点提示语
            lbAbnormalStation.Text = string.Empty;//重置网点内部整顿提示
            // applyInfoFaJian is dropped so promised-delivery data from the previous waybill is
            // not reused.
            applyInfoFaJian = null; //重置承诺时效信息
            txtDelayDay.Text = string.Empty;
            dtReciveTime.Text = string.Empty;
            if (txtChip.Text != null)
            {
                txtChip.Text = string.Empty;
            }
            goodsList = null;
            // The cache key is built from txtWaybillNo.Text, which was already emptied above, so
            // the key checked here is "|" followed by the user's station code.
            if (DataCache.IsExistCurrentKey(txtWaybillNo.Text + "|" + AuthManager.AuthUserInfo.StationCode))
            {
                DataCache.ClearCurrentKey(txtWaybillNo.Text + "|" + AuthManager.AuthUserInfo.StationCode);
            }
            CustomerCode = "0";
            CustomerName = string.Empty;
            lbVipFlag.Text = string.Empty;
            VipResponse = null;
            txtInternalsAmount.Text = string.Empty;
            //清空商品明细
            if (layoutControlItem34.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                autoTxtGoodsName1.Text = string.Empty;
                txtBrandName1.Text = string.Empty;
                LpGoodsBigType1.ItemIndex = 0;
                LpGoodsSmallType1.ItemIndex = 0;
            }

            if (layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                autoTxtGoodsName2.Text = string.Empty;
                txtBrandName2.Text = string.Empty;
                LpGoodsBigType2.ItemIndex = 0;
                LpGoodsSmallType2.ItemIndex = 0;
            }

            if (layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                autoTxtGoodsName3.Text = string.Empty;
                txtBrandName3.Text = string.Empty;
                LpGoodsBigType3.ItemIndex = 0;
                LpGoodsSmallType3.ItemIndex = 0;
            }
            
            if (layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                autoTxtGoodsName4.Text = string.Empty;
                txtBrandName4.Text = string.Empty;
                LpGoodsBigType4.ItemIndex = 0;
                LpGoodsSmallType4.ItemIndex = 0;
            }

            if (layoutControlItem40.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                autoTxtGoodsName5.Text = string.Empty;
                txtBrandName5.Text = string.Empty;
                LpGoodsBigType5.ItemIndex = 0;
                LpGoodsSmallType5.ItemIndex = 0;
            }
            // GoodsControl runs after the visible rows have been reset, so it sees the cleared
            // goods rows.
            GoodsControl();
            CustomerCode = "0";
            orderGoodsInfo = null;
            // These fields are filled by the waybill lookup paths in txtWaybillNo_Leave:
            // autoCompleteTextBox1 and textEdit2 take the sending station and date, and
            // autoCompleteTextBox2's Tag is compared with the sending station.
            textEdit3.Text = string.Empty;
            autoCompleteTextBox2.Text = string.Empty;
            autoCompleteTextBox2.Tag = null;
            textEdit5.Text = string.Empty;
            autoCompleteTextBox1.Text = string.Empty;
            autoCompleteTextBox1.Tag = null;
            textEdit2.Text = string.Empty;
        }

        /// <summary>
        /// obj is expected to be a DataRowView with NAME, CODE, USED and TYPE columns. Any other
        /// object does nothing. The row is written into the box first, and each rejection below
        /// empties the text and nulls the Tag again, so a refused row leaves no station selected.
        /// </summary>
        private void txtResponsStation_ItemSelected(object obj)
        {
            try
            {
                DataRowView drv = obj as DataRowView;
                if (drv != null)
                {
                    txtResponsStation.TriggersEnabled = false;

                    this.txtResponsStation.Text = drv["NAME"].ToString();
                    this.txtResponsStation.Tag = drv["CODE"].ToString();
                    txtResponsStation.TriggersEnabled = true;
                    // These five reserved station codes are refused without a message.
                    if (drv["CODE"].ToString() == "999999" || drv["CODE"].ToString() == "999998" || drv["CODE"].ToString() == "999905" || drv["CODE"].ToString() == "999996" || drv["CODE"].ToString() == "999901") //调度站(999905),发网站(999996),问题件中心(999901)
                    {
                        txtResponsStation.Text = string.Empty;
                        txtResponsStation.Tag = null;
                        return;
                    }

                    // Picking the user's own station is refused without a message.
                    if (drv["CODE"].ToString() == AuthManager.AuthUserInfo.StationCode)
                    {
                        txtResponsStation.Text = string.Empty;
                        txtResponsStation.Tag = null;
                        return;
                    }

                    // A row with USED equal to "N" is a disabled station: the user gets a warning
                    // and the choice is cleared.
                    if (drv["USED"].ToString() == "N")
                    {
                        CommonUI.ShowNoticeMessageBox("该责任网点已被禁用，请联系总公司网络管理中心处理，\r\n如随意修改责任网点提交仲裁，按照谎报处理");
                        txtResponsStation.Text = string.Empty;
                        txtResponsStation.Tag = null;
                        return;
                    }

                    // Organisation-level rows (virtual, region-management, head and
                    // management-area types) cannot be a responsible station and are dropped
                    // without a message.
                    if (drv["TYPE"] != null && (drv["TYPE"].ToString() == "VIRTUAL_ORG" || drv["TYPE"].ToString() == "REGION_MANAGE" || drv["TYPE"].ToString() == "HEAD" || drv["TYPE"].ToString() == "MANAGE_AREA"))
                    {
                        txtResponsStation.Text = string.Empty;
                        txtResponsStation.Tag = null;
                        return;
                    }
                    //根据责任网点加载该网点是否异常标准网点
                    AbnormalStationText(drv["CODE"].ToString(), string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) ? "" : txtWaybillNo.Text.Trim());
                    
                }
            }
            catch (Exception exception)
            {
                // Any exception, including a missing column in the row, is shown through the
                // common UI handler.
                CommonUI.HandleUIException(exception);
            }
        }

        /// <summary>
        /// 判断网点是否是异常标准网点
        /// </summary>
        /// <param name="stationCode"></param>
        /// <param name="waybillNo"></param>
        public void AbnormalStationText(string stationCode, string waybillNo)
        {
            // Fills lbAbnormalStation for the given station. It first sets the
            // internal-rectification period text. For the 费用组 department it then adds the oversize
            // reporting allowance. Any failure blanks the label.
            try
            {
                // Asks for the first page of at most 50 records, but only the first record
                // returned is used below.
                AbnormalStationRequestInfo abnormalRequest = new AbnormalStationRequestInfo();
                abnormalRequest.StationCode = stationCode;
                abnormalRequest.limit = 50;
                abnormalRequest.pageNo = 1;
                if (!string.IsNullOrEmpty(waybillNo))
                    abnormalRequest.WaybillNo = waybillNo;

                List<AbnormalStationResponseInfo> abnormalStationInfos = new AoCommonHelper().GetAbnormalStation(abnormalRequest, DateTime.Now);

                // An entry counts only if it has a non-empty anomalyBranchOfficeNo. If such an
                // entry has an empty abnormalReason, neither the label nor abnormalStationInfo is
                // touched, so their earlier values stay.
                if (abnormalStationInfos.Count > 0 && !string.IsNullOrEmpty(abnormalStationInfos[0].anomalyBranchOfficeNo))
                {
                    if (!string.IsNullOrEmpty(abnormalStationInfos[0].abnormalReason))
                    {
                        lbAbnormalStation.Text = string.Format("该网点从:{0}-{1}内部整顿", abnormalStationInfos[0].reportStartTime,abnormalStationInfos[0].reportEndTime);
                        // The record is kept in abnormalStationInfo only when BusinessId is set.
                        // Otherwise only the label text is shown.
                        if (!string.IsNullOrEmpty(BusinessId))
                        {
                            abnormalStationInfo = abnormalStationInfos[0];
                        }
                    }
                }
                else
                {
                    // No matching record clears both the label and the stored record, so a station
                    // chosen earlier does not leave its notice behind.
                    lbAbnormalStation.Text = string.Empty;
                    abnormalStationInfo = null;
                }

                //超标件网点报备提示
                if (LbDeptName.Text == "费用组")
                {
                    //判断网点是否超标报备
                    AoExceedConfigRequestInfo request = new AoExceedConfigRequestInfo();
                    // The exceed-config lookup takes the same station and waybill numbers, and
                    // ExitType is fixed at 1.
                    request.ReportStationCode = stationCode;
                    request.ExitType = 1;
                    request.WaybillNo = waybillNo;
                    List<AoExceedConfigResponseInfo> exceedStationInfos = new AoCommonHelper().GetExceedStation(request);
                    if (exceedStationInfos != null && exceedStationInfos.Count > 0)
                    {
                        string message = "";
                        // Builds "code-name,在报备期间start至end" from the first record, then appends
                        // one clause for each allowance greater than zero. For example, OverLong 5
                        // and zero weight and volume add only ",单边长度放宽至5CM".
                        message = string.Format("{0}-{1},在报备期间{2}至{3}", exceedStationInfos[0].ReportStationCode, exceedStationInfos[0].ReportStationName, exceedStationInfos[0].ReportStartTime, exceedStationInfos[0].ReportEndTime);
                        if (Convert.ToDecimal(exceedStationInfos[0].OverLong) > 0)
                            message += ",单边长度放宽至" + exceedStationInfos[0].OverLong + "CM";
                        if (Convert.ToDecimal(exceedStationInfos[0].OverWeight) > 0)
                            message += ",重量放宽至" + exceedStationInfos[0].OverWeight + "KG";
                        if (Convert.ToDecimal(exceedStationInfos[0].OverVolume) > 0)
                            message += ",三边之和放宽至" + exceedStationInfos[0].OverVolume + "CM";

                        // Appended with += so it follows any rectification text set above instead
                        // of replacing it.
                        lbAbnormalStation.Text += message;
                    }
                }


            }
            catch
            {
                // An exception in either lookup blanks the label, but abnormalStationInfo keeps
                // whatever value it had.
                lbAbnormalStation.Text = string.Empty;
            }
        }

        /// <summary>
        /// Opens the payment-type dialog. Only an OK result reloads the account types and refills
        /// the account fields; a cancelled dialog changes nothing.
        /// </summary>
        private void BtnAddAccount_Click(object sender, EventArgs e)
        {
            try
            {
                var frmPaymentType = new FrmPaymentTypeAdd() { FormType = "TypeDialog" };
                if (frmPaymentType.ShowDialog() == DialogResult.OK)
                {
                    InitAccountType();
                    GetAccountInfo();            //刷新信息
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }

        /// <summary>
        /// Finds the account whose AccountType equals the text shown in lpAccountType and copies
        /// its name, number and phone into the form.
        /// </summary>
        private void GetAccountInfo()
        {
            try
            {
                if (stationAccountTypeInfo != null)
                {
                    var query = from info in stationAccountTypeInfo
                        where info.AccountType == this.lpAccountType.Text
                        select info;
                    if (query != null)
                    {
                        var list = query.ToList();
                        // With no match the three account fields keep their current values. With
                        // several matches only the first is used.
                        if (list.Count > 0)
                        {
                            this.TxtApplyerName.Text = list[0].AccountName;
                            this.txtAlipayAccount.Text = list[0].AccountNumber;
                            this.TxtApplyerNamePhone.Text = list[0].AccountPhone;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }
       

        /// <summary>
        /// For the 费用组 department only digits are accepted, and only while the text is at most 5
        /// characters long before the key, so up to 6 digits can be typed. Other departments type
        /// freely.
        /// </summary>
        private void txtGoodsName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (LbDeptName.Text == "费用组")
            {
                e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9') || txtGoodsName.Text.Length > 5;
                // Key code 8 is backspace. It is always let through so that a full field can still
                // be shortened.
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        private void txtWorth_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkWorth(e, txtWorth.Text.Trim());
        }

        /// <summary>
        /// Key filter for amount fields. Backspace always passes. Any other key is judged against
        /// reg using both the current text and the text with the key appended, then limited to one
        /// dot and to digit or dot keys.
        /// </summary>
        private void checkWorth(KeyPressEventArgs e, string strWeight)
        {
            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                //按退格键跳过
                e.Handled = false;
                return;
            }

            Regex re = new Regex(@"^[0-9.]*$");
            // The dot in this pattern is not escaped, so it matches any single character followed
            // by at most one digit. Examples: "" plus '7' gives "7", which matches, so the digit
            // is accepted; "" plus '.' matches neither string, so a leading dot is refused.
            Regex reg = new Regex(@"^[0-9]+(.[0-9]{0,1})?$");
            if (reg.IsMatch(strWeight) || reg.IsMatch(strWeight + e.KeyChar.ToString()))
            {
                //只有一个小数点
                if (System.Text.RegularExpressions.Regex.Matches(strWeight + e.KeyChar.ToString(), @"\.").Count == 2)
                {
                    e.Handled = true;
                    return;
                }
                else if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46)
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 验证重量
        /// </summary>
        /// <param name="e"></param>
        /// <param name="strWeight"></param>
        private void CheckWeight(KeyPressEventArgs e, string strWeight)
        {
            // Key filter for weight-style input: digits and backspace pass. A dot passes only when
            // the field is not empty and holds no punctuation yet. Every other key is refused.
            var tempWeight = strWeight;
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }

            if (e.KeyChar == 46) //46就是小数点
            {
                if (tempWeight == "")
                {
                    e.Handled = true; //小数点不能在第一位覆盖.
                    return;
                }
                else
                {
                    // Any punctuation character already present blocks the dot, not only an
                    // earlier dot. For example, "12" accepts '.', but "12.5" refuses a second one.
                    foreach (char c in tempWeight)
                        //检测某字符是否为标点符号
                        if (char.IsPunctuation(c))
                        {
                            e.Handled = true; //避免连按两个小数点导致覆盖前面的数点假象
                            return;
                        }
                    e.Handled = false;
                }
            }
        }

        private void TxtLogisticsCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the 费用组 department this box takes numbers under the CheckWeight rules. For other
            // departments no filter applies.
            if (LbDeptName.Text == "费用组")
                CheckWeight(e, TxtLogisticsCompany.Text.Trim());
        }

        /// <summary>
        /// Uses the same amount rules as txtWorth.
        /// </summary>
        private void txtApplyerPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkWorth(e, txtApplyerPrice.Text.Trim());
        }

        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {
            // The warning is shown on every change while the text is over 2000 characters. The
            // text itself is not shortened.
            if (!UtilityHelper.CheckCharLength(txtRemarks.Text, 2000))
            {
                CommonUI.ShowNoticeMessageBox("申报原因不能超过2000字符");
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckWaybillNo returns a message for an invalid number and an empty result
                // otherwise. It is given the untrimmed text, while the search below uses the
                // trimmed text.
                string path = new BaseCommon().CheckWaybillNo(txtWaybillNo.Text);
                if (!string.IsNullOrEmpty(path))
                {
                    CommonUI.ShowNoticeMessageBox(path);
                    return;
                }
                ComBoxHelper box = new ComBoxHelper();
                box.SelectWaybillNo(txtWaybillNo.Text.Trim());
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }

        /// <summary>
        /// The two logistics fields can be typed into only while CheckBuFa is ticked. Their
        /// captions turn red while they are enabled and black otherwise.
        /// </summary>
        private void CheckBuFa_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckBuFa.Checked)
                {
                    TxtLogisticsCompany.Enabled = true;
                    TxtLogisticsNo.Enabled = true;
                    layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Red;
                    layoutControlItem21.AppearanceItemCaption.ForeColor = Color.Red;
                }
                else
                {
                    TxtLogisticsCompany.Enabled = false;
                    TxtLogisticsNo.Enabled = false;
                    layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                    layoutControlItem21.AppearanceItemCaption.ForeColor = Color.Black;
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }
       

        private void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Any other data keeps the default effect, so it
            // cannot be dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void galleryControl1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // A drop during an update turns on isUpdateAllowAddPicture before the limit
                // checks, so the flag is set even when the drop is then refused.
                if (isUpdate)
                    isUpdateAllowAddPicture = true;
                //判断是否超过8张图片
                if (m_WaybillImage.Count == 8)
                {
                    CommonUI.ShowNoticeMessageBox("最多只能添加8张图片！");
                    return;
                }
                // imageList is rebuilt from the current images first, so after the drop it holds
                // the existing pictures followed by the new ones in that order.
                imageList.Clear();
                foreach (ImageCollectionInfo iinfo in m_WaybillImage.Values)
                {
                    imageList.Add(iinfo);
                }

                string[] iName = (string[])e.Data.GetData(DataFormats.FileDrop);  //文件名
                if (iName != null)
                {
                    //判断拖入的图片数量的大小
                    if ((iName.Length + m_WaybillImage.Count) > 8)
                    {
                        CommonUI.ShowNoticeMessageBox("最多只能添加8张图片！");
                        return;
                    }
                    // GetAddPicture takes m_WaybillImage by ref, so the dictionary and imageList
                    // are updated together.
                    imageList.AddRange(new BaseCommon().GetAddPicture(iName, ref m_WaybillImage));
                    if (imageList == null)
                    {
                        imageList = new List<ImageCollectionInfo>();
                        return;
                    }
                    new BaseCommon().SaveCallBackHandle(true, imageList, galleryControl1, m_WaybillImage);
                    if (galleryControl1.Gallery.Groups[0].Items.Count > 0)
                    {
                        // Marks the last picture in imageList as checked, which after this drop is
                        // the newest one added.
                        galleryControl1.Gallery.Groups[0].Items[imageList.Count - 1].Checked = true;
                    }
                }
            }
            catch (Exception ac)
            {
                // Bad formats, files that are too large or files open in another program end up
                // here: the user sees a hint and the exception is logged.
                CommonUI.ShowNoticeMessageBox("请检查您的图片格式和大小，确定已选择的图片未在其他应用程序中打开！");
                Logger.Write(ac);
            }
        }

        /// <summary>
        /// Runs when focus leaves the waybill box. It refreshes VIP data, then unless the form is
        /// in update, worry or lost/delay mode, loads sub-type data for a waybill of 10 to 18
        /// characters. Last it resets the goods rows and reloads phone and claim data.
        /// </summary>
        private void txtWaybillNo_Leave(object sender, EventArgs e)
        {
            try
            {
                InitVip();

                // In update mode, or when _worryInfo is loaded, only the VIP refresh runs, so
                // existing data is not overwritten.
                if (isUpdate || _worryInfo != null)
                {
                    return;
                }
                // ToLost and ToDelay entries set IsHuiche and skip every lookup and reset below.
                if (AddType == "ToLost" || AddType == "ToDelay")
                {
                    IsHuiche = true;
                    return;
                }

                // The trimmed number must be 10 to 18 characters long. A 9-character number skips
                // the lookups, but the goods rows below are still reset.
                if (!(string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) || txtWaybillNo.Text.Trim().Length <= 9 || txtWaybillNo.Text.Trim().Length > 18)) //长度大于9并且小于等于18
                {
                    IsHuiche = true;

                    if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3307")
                    {
                        // For sub-type 3307 the chip box takes EndCardNo from the residual record
                        // and is emptied when no record exists.
                        AoResidualInfo aoResidualInfo = GetChipByWaybillNo(txtWaybillNo.Text.Trim());
                        if (aoResidualInfo != null)
                        {
                            txtChip.Text = aoResidualInfo.EndCardNo; //大芯片编号
                        }
                        else
                            txtChip.Text = string.Empty;
                    }
                    else if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3308")
                    {
                        // For sub-type 3308 the sending-station fields are cleared first, so a
                        // failed lookup leaves them empty instead of holding the previous
                        // waybill's values.
                        autoCompleteTextBox1.Tag = null;
                        autoCompleteTextBox1.Text = string.Empty;
                        textEdit2.Text = string.Empty;
                        IList<A_ProblemApply> la = getSendInfoByWaybillNo(txtWaybillNo.Text.Trim());
                        if (la != null && la.Count > 0)
                        {
                            if (la[0].SendStationId != null)
                            {
                                autoCompleteTextBox1.Text = la[0].sendStationName;
                                autoCompleteTextBox1.Tag = la[0].SendStationId;
                            }
                            textEdit2.Text = la[0].SendDate;
                            // The responsible station is set to the sending station only when
                            // autoCompleteTextBox2's Tag holds the same station id.
                            if (autoCompleteTextBox2.Tag != null && !string.IsNullOrEmpty(autoCompleteTextBox2.Tag as string))
                            {
                                if (!string.IsNullOrEmpty(la[0].SendStationId) && ((autoCompleteTextBox2.Tag as string) == la[0].SendStationId))
                                {
                                    txtResponsStation.Text = la[0].sendStationName;
                                    txtResponsStation.Tag = la[0].SendStationId;
                                }
                            }
                        }
                        else
                        {
                            autoCompleteTextBox1.Tag = null;
                            autoCompleteTextBox1.Text = string.Empty;
                            textEdit2.Text = string.Empty;
                        }
                        //图片初始化
                        initPicInfo();
                    }
                    else
                    {
                        WaybillNoRequest wnr = new WaybillNoRequest();
                        wnr.WaybillNo = txtWaybillNo.Text.Trim();
                        wnr.getFlag = true;
                        wnr.getProblem = true;
                        // Request flags follow which sections are visible. Goods data is asked for
                        // only when layoutControlItem17 is visible and its caption reads 交易金额.
                        if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            wnr.getMobile = true;
                        }
                        if (layoutControlItem28.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            wnr.getImage = true;
                        }
                        if (layoutControlItem17.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && layoutControlItem17.Text == "交易金额")
                        {
                            wnr.getGoods = true;
                        }
                        InitStationInfo(txtWaybillNo.Text.Trim());
                        //如果是签名不符掉头运单，该网点为签收网点
                        if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3353")
                        {
                            // Takes the responsible station from the first sending record when one
                            // is found. Otherwise it keeps what InitStationInfo set.
                            IList<A_ProblemApply> la = getSendInfoByWaybillNo(txtWaybillNo.Text.Trim());
                            if (la != null && la.Count > 0)
                            {
                                txtResponsStation.Tag = la[0].SendStationId;
                                txtResponsStation.Text = la[0].sendStationName;
                            }
                        }

                        // The sub-type is re-enabled first, and then locked again only for
                        // accurate-arrival VIP waybills, where complaint type 2060 forces sub-type
                        // 3349 and 2061 forces 3350.
                        cbbSmallApplyType.Enabled = true;
                        layoutControlItem4.Enabled = true;
                        if (VipResponse != null && VipResponse.IsAccurateArrival)
                        {
                            //急速达
                            if (lpFYComplaintType.EditValue.ToString() == "2060")
                            {
                                cbbSmallApplyType.Enabled = false;
                                layoutControlItem4.Enabled = false;
                                cbbSmallApplyType.EditValue = "3349";
                            }

                            //增值申诉
                            if (lpFYComplaintType.EditValue.ToString() == "2061")
                            {
                                cbbSmallApplyType.Enabled = false;
                                layoutControlItem4.Enabled = false;
                                cbbSmallApplyType.EditValue = "3350";
                            }
                        }
                    }
                    // Runs the sub-type change handler again after the branches above may have
                    // forced a new sub-type or reloaded fields.
                    cbbSmallApplyType_TextChanged(null,null);
                }
                // Goods-detail rows are reset after every waybill lookup, the same way ClearValue
                // resets them, so goods from a previous waybill do not carry over.
                if (layoutControlItem34.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName1.Text = string.Empty;
                    txtBrandName1.Text = string.Empty;
                    LpGoodsBigType1.ItemIndex = 0;
                    LpGoodsSmallType1.ItemIndex = 0;
                }
                
                if (layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName2.Text = string.Empty;
                    txtBrandName2.Text = string.Empty;
                    LpGoodsBigType2.ItemIndex = 0;
                    LpGoodsSmallType2.ItemIndex = 0;
                }
               
                if (layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName3.Text = string.Empty;
                    txtBrandName3.Text = string.Empty;
                    LpGoodsBigType3.ItemIndex = 0;
                    LpGoodsSmallType3.ItemIndex = 0;
                }
                
                if (layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName4.Text = string.Empty;
                    txtBrandName4.Text = string.Empty;
                    LpGoodsBigType4.ItemIndex = 0;
                    LpGoodsSmallType4.ItemIndex = 0;
                }
                
                if (layoutControlItem40.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    autoTxtGoodsName5.Text = string.Empty;
                    txtBrandName5.Text = string.Empty;
                    LpGoodsBigType5.ItemIndex = 0;
                    LpGoodsSmallType5.ItemIndex = 0;
                }
                GoodsControl();
                //手机号为空时重新获取手机号信息
                 if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim())
                    && layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    && string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim())&& string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                 {
                     // Reloads phone data only when the phone section is visible and both phone
                     // boxes are still empty after the lookups above.
                     initMobileInfo(1);
                 }                
                 // SetClaimAmount runs last, after the waybill, station and goods fields have been
                 // refreshed.
                 SetClaimAmount(); //解决该运单号是否在系统为失效件
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
        }
    }
}
