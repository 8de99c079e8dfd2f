/*
 * Fills in the sender and receiver phone numbers, goods details, pictures and related fields of an
 * arbitration application from the waybill number typed into txtWaybillNo. It also runs the rules
 * that apply when the small application type changes, and it handles giving up a claim. Goods data
 * fetched through AoCommonHelper is cached in orderGoodsInfo and tied to the waybill it was
 * fetched for; initPicInfo refreshes that cache and then calls setGoodsInfo. The small-type
 * handler re-applies enable and read-only rules, fills send-station fields, and then calls
 * setGoodsInfo again. The give-up handler re-reads the record and posts a revoke request to the
 * configured ArbitrationOfficeService address. Many of these methods catch exceptions and either
 * log them or pass them to CommonUI.HandleUIException.
 */
using C5.Common.Client;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 获取业务电话号码
        /// <summary>
        /// 业务团队和云客服获取发件人/收件人手机号码
        /// </summary>
        /// <param name="iType">获取类型：1、收发件人号码，2、收件人，3、发件人</param>
        private void initMobileInfo(int iType)
        {
            // Asks AoCommonHelper for the phones on the trimmed waybill number. Nothing is caught
            // here, so an exception from the helper reaches the caller. A null response, or a
            // success with null Data, leaves every field unchanged.
            BodyResponse<AoPhoneResponseInfo> responseEntity = new AoCommonHelper().GetMobileInfoNew(this.txtWaybillNo.Text.Trim(), iType);
            if (responseEntity != null)
            {
                if (responseEntity.status == "0")
                {
                    if (responseEntity.Data != null)
                    {
                        AoPhoneResponseInfo item = responseEntity.Data;
                        // Type 1 shows ReceiverPhone and SenderPhone in the boxes but stores the
                        // receiverPhone_tm and senderPhone_tm values on proInfo. Types 2 and 3
                        // show and store the _tm value for one side only. Any other iType changes
                        // nothing.
                        if (iType == 1)
                        {
                            this.txtReceiverPhone.Text = item.ReceiverPhone;
                            proInfo.ReceiverPhone = item.receiverPhone_tm;
                            this.txtSendTelephoneNo.Text = item.SenderPhone;
                            proInfo.SenderPhone = item.senderPhone_tm;
                        }
                        else if (iType == 2)
                        {
                            this.txtReceiverPhone.Text = item.receiverPhone_tm;
                            proInfo.ReceiverPhone = item.receiverPhone_tm;
                        }
                        else if (iType == 3)
                        {
                            this.txtSendTelephoneNo.Text = item.senderPhone_tm;
                            proInfo.SenderPhone = item.senderPhone_tm;
                        }
                    }
                }
                else
                {
                    // Only a response whose status is not "0" shows the server message; a null
                    // response gives no feedback at all.
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(responseEntity.message);
                }
            }
        }
        #endregion

        #region 隐藏电话号码方法

        /// <summary>
        /// Replaces the four middle characters with "****" and returns input of four characters or
        /// fewer unchanged.
        /// </summary>
        private string initPhone(string sPhone)
        {
            string strPhone = sPhone;
            try
            {
                if (sPhone.Length > 4)
                {
                    // Example: "12345678901" has length 11, so startIndex is (11-4)/2 = 3 and the
                    // result is "123****8901". A five-character input gives startIndex 0, so only
                    // its last character stays visible.
                    int startIndex = (sPhone.Length - 4) / 2;
                    int len = 4;
                    string star = "****";
                    strPhone = sPhone.Remove(startIndex, len).Insert(startIndex, star);
                }
            }
            catch (Exception ex)
            {
                // A null sPhone throws on .Length; that exception is logged and null is returned.
                Logger.Write("手机号加密异常", ex.Message);
            }
            return strPhone;
        }
        #endregion

        #region 根据运单号带出寄件人，物品信息
        /// <summary>
        /// Loads goods data and the first pictures for the current waybill. It does any work only
        /// when the cached goods info is missing or belongs to a different waybill, so repeating
        /// the same waybill does nothing.
        /// </summary>
        private void initPicInfo()
        {
            try
            {
                List<string> innerList = new List<string>();
                if (orderGoodsInfo == null || (orderGoodsInfo != null && orderGoodsInfo.WaybillNo != txtWaybillNo.Text.Trim()))
                {
                    orderGoodsInfo = new AoCommonHelper().GetGoodsInfo(txtWaybillNo.Text.Trim());
                    // setGoodsInfo is called only after orderGoodsInfo has been replaced. It
                    // checks that the cached WaybillNo matches the box, and it returns the goods
                    // image addresses, or null.
                    innerList = setGoodsInfo();

                    // Pictures are loaded only into an empty first gallery group, so images
                    // already shown are never replaced. If the gallery has no group, the exception
                    // is caught below and only logged.
                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        IList<ProblemApplyPicInfo> ApplyPicInfo = GetIssueImageInfo(txtWaybillNo.Text.Trim());
                        if (ApplyPicInfo == null) ApplyPicInfo = new List<ProblemApplyPicInfo>();
                        if (innerList != null && innerList.Count > 0)
                        {
                            foreach (string item in innerList)
                            {
                                ProblemApplyPicInfo info = new ProblemApplyPicInfo();
                                info.PictureAddress = item;
                                ApplyPicInfo.Add(info);
                            }
                        }
                        // Issue images come first and goods images are appended after them, so
                        // trimming to 8 drops goods images first. Example: 6 issue images plus 4
                        // goods images keeps all 6 issue images and the first 2 goods images.
                        if (ApplyPicInfo.Count > 8) ApplyPicInfo = ApplyPicInfo.Take(8).ToList();
                        issueType = "issue";
                        new BaseCommon().SetGalleryControlPictureServer<ProblemApplyPicInfo>(this.galleryControl1, ApplyPicInfo, m_WaybillImage);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// Copies the order value, item count and goods name from orderGoodsInfo into the form, but
        /// only into fields that are visible and editable. It returns the goods image list, which
        /// may be empty, or null when there are no goods details or an exception occurs.
        /// </summary>
        private List<string> setGoodsInfo()
        {
            try
            {
                if (orderGoodsInfo != null && orderGoodsInfo.WaybillNo == txtWaybillNo.Text.Trim() && layoutControlItem35.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    && txtApplyerPrice.Enabled && !string.IsNullOrEmpty(orderGoodsInfo.OrderActuallyValue))
                {
                    if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061") //废弃件~2060不带出
                    {
                        this.txtApplyerPrice.Text = Convert.ToDouble(orderGoodsInfo.OrderActuallyValue).ToString();
                    }
                    // txtWorth receives the same order value only while layoutControlItem17
                    // carries that exact caption and is visible, and txtWorth is not read-only.
                    if (layoutControlItem17.Text == "交易金额" && layoutControlItem17.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && !this.txtWorth.Properties.ReadOnly)
                    {
                        this.txtWorth.Text = Convert.ToDouble(orderGoodsInfo.OrderActuallyValue).ToString();
                    }
                }

                // Walks every detail line to total the item count, pick the goods name and collect
                // image addresses. Null lines are skipped.
                if (orderGoodsInfo != null && orderGoodsInfo.WaybillNo == txtWaybillNo.Text.Trim() && orderGoodsInfo.OrderGoodsDetailList != null && orderGoodsInfo.OrderGoodsDetailList.Count > 0)
                {
                    int goodsNum = 0;
                    OrderGoodsDetailResponse userGoodDetail = null;
                    double allGoodsPrice = 0;
                    List<string> lstImg = new List<string>();
                    foreach (OrderGoodsDetailResponse item in orderGoodsInfo.OrderGoodsDetailList)
                    {
                        if (item == null) continue;
                        goodsNum = goodsNum + item.goodsNum;//物品数量

                        // The first non-null line is the seed, and a later line replaces it only
                        // when both prices are present and the later one is strictly higher.
                        // Example: prices "5", "", "9" keep the first line, skip the empty one,
                        // then switch to the third because 9 > 5. Equal prices keep the earlier
                        // line.
                        if (userGoodDetail == null) userGoodDetail = item;
                        else
                        {
                            if (!string.IsNullOrEmpty(userGoodDetail.goodsPrice) && !string.IsNullOrEmpty(item.goodsPrice) && Convert.ToDouble(userGoodDetail.goodsPrice) < Convert.ToDouble(item.goodsPrice))
                            {
                                userGoodDetail = item;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.goodsPrice)) allGoodsPrice = allGoodsPrice + Convert.ToDouble(item.goodsPrice);
                        if (!string.IsNullOrEmpty(item.goodsImg)) lstImg.Add(item.goodsImg);
                    }
                    // The count is written only when it is above zero, so lines whose goodsNum are
                    // all 0 leave txtInternalsAmount as it was.
                    if (this.layoutControlItem63.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && this.txtInternalsAmount.Enabled
                        && goodsNum > 0)
                    {
                        this.txtInternalsAmount.Text = goodsNum.ToString();
                    }
                    if (this.layoutControlItem18.Text == "货物名称" && this.layoutControlItem18.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && this.txtGoodsName.Enabled
                        && userGoodDetail != null)
                    {
                        this.txtGoodsName.Text = userGoodDetail.goodsName;
                    }
                    return lstImg;
                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
            }
            return null;
        }
        #endregion

        #region  获取延误判责金额

        /// <summary>
        /// Works out a delay tier from txtDelayDay when the delay-day item is visible. It reads the
        /// configured comma-separated value for that tier, or the default shown, and parses its
        /// second entry.
        /// </summary>
        private void initclaimAmount()
        {
            try
            {
                if (lciDelayDay.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)//自己选择延误天数
                {
                    if (!string.IsNullOrEmpty(txtDelayDay.Text.Trim()))
                    {
                        int delaydays = Convert.ToInt32(txtDelayDay.Text.Trim());
                        // Counts above 6 use tier 6. Text that is not a whole number throws in
                        // Convert.ToInt32 and is only logged below.
                        if (delaydays > 6) delaydays = 6;
                        double pDriver = 0;
                        string strSystemvalue = "";
                        // The log prints the isHKJ field, while the branch below tests
                        // VipResponse.isHKJ; a null VipResponse takes the second switch.
                        Logger.Write("航空件标识:" + isHKJ);
                        if (VipResponse != null && VipResponse.isHKJ)
                        {
                            switch (delaydays)
                            {
                                case 1://表示1-3
                                    strSystemvalue = SystemData.GetStringValue("DelayDayHK1", "20,10,10");
                                    break;
                                case 2://表示4
                                    strSystemvalue = SystemData.GetStringValue("DelayDayHK2", "40,20,20");
                                    break;
                                case 3://表示5
                                    strSystemvalue = SystemData.GetStringValue("DelayDayHK3", "60,30,30");
                                    break;
                                case 4://表示6
                                    strSystemvalue = SystemData.GetStringValue("DelayDayHK4", "80,40,40");
                                    break;
                                case 5://表示7
                                    strSystemvalue = SystemData.GetStringValue("DelayDayHK5", "100,50,50");
                                    break;
                                case 6://表示大于7
                                    strSystemvalue = SystemData.GetStringValue("DelayDayHK6", "100,50,50");
                                    break;
                            }
                        }
                        else
                        {
                            switch (delaydays)
                            {
                                case 1://表示1-3
                                    strSystemvalue = SystemData.GetStringValue("DelayDay1", "10,5,5");
                                    break;
                                case 2://表示4
                                    strSystemvalue = SystemData.GetStringValue("DelayDay2", "20,10,10");
                                    break;
                                case 3://表示5
                                    strSystemvalue = SystemData.GetStringValue("DelayDay3", "30,15,15");
                                    break;
                                case 4://表示6
                                    strSystemvalue = SystemData.GetStringValue("DelayDay4", "40,20,20");
                                    break;
                                case 5://表示7
                                    strSystemvalue = SystemData.GetStringValue("DelayDay5", "50,25,25");
                                    break;
                                case 6://表示大于7
                                    strSystemvalue = SystemData.GetStringValue("DelayDay6", "50,25,25");
                                    break;
                            }
                        }
                        // Example: 9 days becomes tier 6; outside the first branch, "DelayDay6"
                        // defaults to "50,25,25", and element [1] parses to 25. A count of 0 or
                        // below matches no case, so the empty string has no element [1] and the
                        // exception goes to the catch.
                        pDriver = Convert.ToDouble(strSystemvalue.Split(',')[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("延误获取判责金额异常", ex.Message);
            }
        }
        #endregion

        #region 运单号回车处理

        /// <summary>
        /// 运单号回车处理
        /// </summary>
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //如果按下回车键
                if (e.KeyCode == Keys.Return)
                {
                    // The leave handler is called directly with null arguments, then
                    // SetClaimAmount runs, in that order, so Enter does the same work as leaving
                    // the box and then recomputes the claim amount.
                    txtWaybillNo_Leave(null, null);
                    SetClaimAmount();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        private void txtResponsStation_TextChanged(object sender, EventArgs e)
        {
            // Any change to the text drops the id kept in Tag, so a station typed by hand carries
            // no id until code sets Tag again after setting Text.
            txtResponsStation.Tag = null;
        }

        private void lpAccountType_EditValueChanged(object sender, EventArgs e)
        {
            GetAccountInfo();
        }

        /// <summary>
        /// 隐藏少侧件投诉类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbSmallApplyType_TextChanged(object sender, EventArgs e)
        {
            // Records whether the lost-group lock below was applied, so the read-only rule at the
            // end of this method does not unlock txtWorth again.
            bool lostLocked = false;
            try
            {
                this.InitVip();
                this.ChangeBySmallType();
                txtResponsStation.Enabled = true;
                layoutControlItem37.Enabled = true;
                // The chained assignment sets both txtApplyerPrice.Enabled and updateClaimAmount
                // to the same value; the same pattern appears in the lock branches below.
                updateClaimAmount = txtApplyerPrice.Enabled = true;
                // While BtnUpdate is visible, the responsible station and applicant price are
                // disabled and the account fields are enabled. Whether they stay enabled then
                // depends on the dictionary entry for the selected small type.
                if (BtnUpdate.Visible)
                {
                    lpAccountType.Enabled = true;
                    TxtApplyerName.Enabled = true;
                    txtAlipayAccount.Enabled = true;
                    txtResponsStation.Enabled = false;
                    layoutControlItem37.Enabled = false;
                    txtWorth.Properties.ReadOnly = false;
                    updateClaimAmount = txtApplyerPrice.Enabled = false;
                    TxtApplyerNamePhone.Enabled = true;
                    //VIP月度结算0来件,1去件
                    IList<AoDictInfo> info = new CommonDataService().FindSmallType(this.cbbSmallApplyType.EditValue.ToString());
                    if (info != null && info.Count > 0)
                    {
                        // Everything is locked only when EXTEND_2 is "0", applyInfo has a
                        // ToArbitrageTime, and the department label reads "遗失组". A null applyInfo
                        // here throws and goes to HandleUIException.
                        if (info[0].EXTEND_2 == "0" && applyInfo.ToArbitrageTime != null && LbDeptName.Text == "遗失组")
                        {
                            lpAccountType.Enabled = false;
                            TxtApplyerName.Enabled = false;
                            txtAlipayAccount.Enabled = false;
                            txtResponsStation.Enabled = false;
                            layoutControlItem37.Enabled = false;
                            txtWorth.Properties.ReadOnly = true;
                            updateClaimAmount = txtApplyerPrice.Enabled = false;
                            TxtApplyerNamePhone.Enabled = false;
                            lostLocked = true;
                        }
                    }
                }

                // txtDelayDay_MouseLeave is called directly with null arguments, and lblComplaint
                // is cleared before it is possibly set again below.
                txtDelayDay_MouseLeave(null, null);
                lblComplaint.Text = string.Empty;
                if (!string.IsNullOrEmpty(BusinessId))
                {
                    // The label is set only for complaint types 2060 and 2061 and only when the
                    // small type is none of 3325 to 3328. A null EditValue throws in ToString and
                    // skips every later step inside the try.
                    if ((this.lpFYComplaintType.EditValue.ToString() == "2060" || this.lpFYComplaintType.EditValue.ToString() == "2061")//废弃这种类型的叫客服处理
                        && Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3325 &&
                        Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3326 &&
                        Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3327 &&
                        Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 3328)
                    {
                        lblComplaint.Text = "客户工单";
                    }
                }
                //丢弃件或者遗失件： 换件寄件方为客户，换件时效及标准价格由寄件运输部评估并填写
                if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 3308)
                {
                    // For small type 3308, the send-station fields are refilled only when the
                    // waybill box or layoutControlItem6 is disabled. They are cleared first, so a
                    // lookup that returns nothing leaves them empty.
                    if (!txtWaybillNo.Enabled || !layoutControlItem6.Enabled)
                    {
                        autoCompleteTextBox1.Tag = null;
                        autoCompleteTextBox1.Text = String.Empty;
                        textEdit2.Text = String.Empty;
                        IList<A_ProblemApply> sendinfo = this.getSendInfoByWaybillNo(txtWaybillNo.Text.Trim());
                        if (sendinfo != null && sendinfo.Count > 0)
                        {
                            autoCompleteTextBox1.Text = sendinfo[0].sendStationName;
                            autoCompleteTextBox1.Tag = sendinfo[0].SendStationId;
                            textEdit2.Text = sendinfo[0].SendDate;
                            // The responsible station is copied from the send station only when
                            // autoCompleteTextBox2 already holds a non-empty string id equal to
                            // SendStationId.
                            if (autoCompleteTextBox2.Tag != null && !string.IsNullOrEmpty(autoCompleteTextBox2.Tag as string))
                            {
                                if (!string.IsNullOrEmpty(sendinfo[0].SendStationId) && autoCompleteTextBox2.Tag as string == sendinfo[0].SendStationId)
                                {
                                    // Text is assigned before Tag. txtResponsStation_TextChanged
                                    // clears Tag, so the reverse order would lose the id when that
                                    // handler runs on the text change.
                                    txtResponsStation.Text = sendinfo[0].sendStationName;
                                    txtResponsStation.Tag = sendinfo[0].SendStationId;
                                }
                            }
                        }
                        else
                        {
                            autoCompleteTextBox1.Tag = null;
                            autoCompleteTextBox1.Text = String.Empty;
                            textEdit2.Text = String.Empty;
                        }
                    }
                }
                if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 3353)
                {
                    // Small type 3353 shows the upload hint and its layout items; every other type
                    // hides them and clears the hint.
                    emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    labelControl3.Text = "请上传可以说明非圆通的外包装图片，不可上传内件图！";
                }
                else
                {
                    emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    labelControl3.Text = string.Empty;
                }

                if (this.lpFYComplaintType.EditValue.ToString() == "2065"
                    || this.lpFYComplaintType.EditValue.ToString() == "2069")//废弃这种类型的叫客服处理
                {
                    // This handler only ever hides layoutControlItem20; choosing another complaint
                    // type does not show it again here.
                    this.layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                //实际重量带出到保价金额
                if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 2668 || Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 675)
                {
                    // For small types 2668 and 675, the actual weight is copied into txtWorth
                    // unless it is empty, "0" or "0.0".
                    if (!string.IsNullOrEmpty(actualWeight) && actualWeight != "0.0" && actualWeight != "0")
                    {
                        this.txtWorth.Text = actualWeight;
                    }
                }
                else
                {
                    // For other types, txtWorth is cleared only if it still holds exactly the
                    // copied weight, so a value the user typed is kept.
                    if (!string.IsNullOrEmpty(actualWeight) && txtWorth.Text.Trim() == actualWeight)
                    {
                        this.txtWorth.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // setGoodsInfo runs even when the try above failed. Then, for a five-star customer
            // with a non-empty txtWorth, txtWorth becomes read-only unless the department is "费用组"
            // or "延误组". Example: star 5, worth "100", department "遗失组" makes it read-only. In the
            // other departments it becomes editable unless lostLocked is set.
            setGoodsInfo();
            //如果客户是5星客户 默认不可以编辑保价金额
            if (customerStarLevel == 5 && !string.IsNullOrEmpty(txtWorth.Text.Trim()) && LbDeptName.Text != "费用组" && LbDeptName.Text != "延误组") txtWorth.Properties.ReadOnly = true;
            else if (!lostLocked) txtWorth.Properties.ReadOnly = false;
        }
        /// <summary>
        /// 切换申请类型
        /// </summary>
        /// <returns></returns>
        public void ChangeType(ProblemApplyInfo info)
        {
            // applyInfo is stored first, so InterfaceSetValue, called next, runs after the new
            // record is in place. The method then clears isUpdate, sets IsHuiche, and shows
            // layoutControlItem42's content in place of layoutControlItem41's.
            applyInfo = info;
            InterfaceSetValue();
            isUpdate = false;
            IsHuiche = true;
            layoutControlItem42.ContentVisible = true;
            layoutControlItem41.ContentVisible = false;
        }
        #region 放弃追责事件
        private void BtnGiveUp_Click(object sender, EventArgs e)
        {
            // 16 is the state value sent in the revoke request below.
            int _CHANGE_SMALLTYPE = 16;
            try
            {
                // Without the loaded record's Id, nothing is asked or sent.
                if (applyInfoFaJian == null || applyInfoFaJian.Id == null)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("信息获取不全，请稍后再操作或者联系管理员！");
                    return;
                }
                if (DialogResult.Yes == NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox(String.Format("主动放弃，将无法再次申报快件遗失和快件延误，您确定吗?")))
                {
                    // The button is disabled for the whole operation; the finally block enables it
                    // again on every path, including the early returns.
                    BtnGiveUp.Enabled = false;
                    //先查找记录是否发生改变 改变就不允许操作
                    IList<A_ProblemApply> apply = this.GetProblemApplyInfoById(applyInfoFaJian.Id);
                    if (apply != null && apply.Count > 0)
                    {
                        if (apply[0].State != null && Convert.ToInt32(apply[0].State) != 28)
                        {
                            //如果不是待重新录入则提示
                            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该单号状态已发生改变，请刷新后再操作！");
                            return;
                        }
                    }
                    // A null or empty result is refused here. The state check above only looks at
                    // apply[0] when at least one row came back.
                    if (apply == null || apply.Count == 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("信息获取不全，请稍后再操作或者联系管理员！");
                        return;
                    }
                    //其他类型也放弃处理
                    ProblemApplyInfo re = new ProblemApplyInfo();
                    re.Id = applyInfoFaJian.Id;
                    re.State = _CHANGE_SMALLTYPE;
                    re.AbolishReason = "撤销:公诉仲裁主动放弃";
                    re.RevokeType = "2286";
                    re.AbolishName = AuthManager.AuthUserInfo.UserName;
                    // The waybill number is taken from the freshly read row, not from the form.
                    re.WaybillNo = apply[0].WaybillNo;

                    string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                    string request = url + @"/arbitrage/StationRevoke";
                    // The revoke request is posted to "/arbitrage/StationRevoke" under the service
                    // address. Success means Data.value.State equals "0".
                    BodyResponse<ProblemAReportResponseInfo> responseEntity = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(request, re);

                    //调用撤销接口成功执行，执行后边
                    if (responseEntity != null && responseEntity.Data != null && responseEntity.Data.value != null && responseEntity.Data.value.State == "0")
                    {
                        // The second request runs only after a successful revoke, and its failure
                        // is only logged, so the revoke still counts as done.
                        try
                        {
                            string requestMq = url + @"/arbitrage/StationRevoke2MQ";
                            EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(requestMq, re);
                        }
                        catch (Exception ex)
                        {
                            Logger.Write("主动放弃推送客户待办出错：" + ex);
                        }
                    }
                    else
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("放弃追责失败");
                    }
                    // Once the user confirmed and the record checks passed, the form is cleared
                    // and closed whether or not the revoke succeeded.
                    this.ClearValue();
                    this.OnHandleClose(sender, e);
                }
            }
            catch (Exception ex)
            {
                BtnGiveUp.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                BtnGiveUp.Enabled = true;
            }
        }
        #endregion
        #region 根据id查询问题件详情
        /// <summary>
        /// 根据ID查找问题件信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> GetProblemApplyInfoById(string id)
        {
            try
            {
                // Posts the id to the search endpoint and returns Data.items. The result is null
                // when the response is missing, its status is not "0", or any exception occurs,
                // for example when Data is null. Exceptions are also shown through
                // HandleUIException.
                IList<A_ProblemApply> info = new List<A_ProblemApply>();
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string request = url + @"arbitrageConsult/searchArbitrageById";
                A_ProblemApplyCriterion re = new A_ProblemApplyCriterion();
                re.Id = id;
                BodyResponse<DataBody<A_ProblemApply>> responseEntity = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(request, re);
                if (responseEntity == null || (responseEntity != null && responseEntity.status != "0"))
                {
                    return null;
                }
                else
                {
                    if (responseEntity != null)
                    {
                        info = responseEntity.Data.items;
                    }
                    return info;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        #endregion
        /// <summary>
        /// 获取筹码
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private AoResidualInfo GetChipByWaybillNo(string waybillNo)
        {
            try
            {
                // Posts a JSON object holding only waybillNo to "/arbitrage/residual/duty". It
                // returns Data on status "0" and null on a missing response, another status or an
                // exception.
                AoResidualInfo aod = new AoResidualInfo();
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string request = url + @"/arbitrage/residual/duty";
                JObject obj = new JObject();
                obj["waybillNo"] = waybillNo;
                BodyResponse<AoResidualInfo> responseEntity = EncryptHttpHelper.OpenHttpRequest<AoResidualInfo, JObject>(request, obj);
                if (responseEntity == null || (responseEntity != null && responseEntity.status != "0"))
                {
                    return null;
                }
                else
                {
                    if (responseEntity != null)
                    {
                        aod = responseEntity.Data;
                    }
                    return aod;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        private void BtnUpdateApplyType_Click(object sender, EventArgs e)
        {
            // AddType is set to "ToDelay" only for the duration of this BtnSave_Click call and is
            // cleared after it returns.
            AddType = "ToDelay";
            BtnSave_Click(null, null);
            AddType = "";
        }
        #region 发件人 收件人按钮
        private void txtSendTelephoneNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 looks up both phones by record id for the current queryType and overwrites
            // both boxes. Any other button looks up only the sender phone by waybill.
            if (e.Button.Index == 0)
            {
                string Id = "";
                if (queryType == 5 && applyInfo != null)
                {
                    Id = applyInfo.Id;
                }
                // For queryType 3 or 4, later assignments win. Example: if applyInfoFaJian and
                // applyInfoToLost are both set, applyInfoToLost.Id is used. For any queryType
                // other than 2 to 5, Id stays empty.
                if (queryType == 3 || queryType == 4)
                {
                    if (applyInfoFaJian != null) Id = applyInfoFaJian.Id;
                    if (applyInfo != null) Id = applyInfo.Id;
                    if (applyInfoToLost != null) Id = applyInfoToLost.Id;
                }
                if (queryType == 2 && _worryInfo != null)
                {
                    Id = _worryInfo.id;
                }
                // The returned object is used without a null check, and both boxes are
                // overwritten, even the one whose button was not pressed.
                AoPhoneResponseInfo obj = new AoCommonHelper().GetPhone(Id, queryType, formUrl, 0, 0, 0);
                this.txtReceiverPhone.Text = obj.ReceiverPhone;
                this.txtSendTelephoneNo.Text = obj.SenderPhone;
            }
            else
            {
                // The waybill lookup runs only when the box already has text, and it writes only a
                // non-empty SenderPhone.
                if (!string.IsNullOrEmpty(this.txtSendTelephoneNo.Text.Trim()))
                {
                    AoPhoneResponseInfo obj = new AoCommonHelper().searchSendPhone(txtWaybillNo.Text.Trim());
                    if (obj != null && !string.IsNullOrEmpty(obj.SenderPhone))
                    {
                        this.txtSendTelephoneNo.Text = obj.SenderPhone;
                    }
                }
            }
        }

        private void txtReceiverPhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 behaves exactly like the sender box's button 0 and fills both phone boxes.
            if (e.Button.Index == 0)
            {
                string Id = "";
                if (queryType == 5 && applyInfo != null)
                {
                    Id = applyInfo.Id;
                }
                if (queryType == 3 || queryType == 4)
                {
                    if (applyInfoFaJian != null) Id = applyInfoFaJian.Id;
                    if (applyInfo != null) Id = applyInfo.Id;
                    if (applyInfoToLost != null) Id = applyInfoToLost.Id;
                }
                if (queryType == 2 && _worryInfo != null)
                {
                    Id = _worryInfo.id;
                }
                AoPhoneResponseInfo obj = new AoCommonHelper().GetPhone(Id, queryType, formUrl, 0, 0, 0);
                this.txtReceiverPhone.Text = obj.ReceiverPhone;
                this.txtSendTelephoneNo.Text = obj.SenderPhone;
            }
            else
            {
                if (!string.IsNullOrEmpty(this.txtReceiverPhone.Text.Trim()))
                {
                    // Unlike the sender lookup, this one returns the whole response. The receiver
                    // phone is written only on status "0" with a non-empty ReceiverPhone, and
                    // another status shows the server message.
                    BodyResponse<AoPhoneResponseInfo> responseEntity = new AoCommonHelper().searchReceiverPhone(txtWaybillNo.Text.Trim());
                    if (responseEntity != null && responseEntity.status == "0" && responseEntity.Data != null)
                    {
                        AoPhoneResponseInfo obj = responseEntity.Data;
                        if (obj != null && !string.IsNullOrEmpty(obj.ReceiverPhone))
                        {
                            this.txtReceiverPhone.Text = obj.ReceiverPhone;
                        }
                    }
                    else if (responseEntity != null)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(responseEntity.message);
                    }
                }
            }
        }
        #endregion
    }

}
