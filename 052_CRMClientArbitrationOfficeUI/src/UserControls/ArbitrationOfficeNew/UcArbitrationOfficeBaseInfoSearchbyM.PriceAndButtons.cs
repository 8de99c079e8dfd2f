/*
 * Drives the price, phone, picture, goods-list and hand-off buttons of an arbitration work-order
 * view. The two charge buttons build a ServiceChargeInfo from the loaded application in
 * problemApplyNew and pass it out through DoClickEvent_Price. The group, urge and charge buttons
 * do nothing but raise events, so the real handling happens in whoever subscribes. The phone
 * buttons read three phone text boxes, fall back to AoCommonHelper.GetPhone keyed by
 * problemApply.Id, and dial through CallTel. The goods section switches between view and edit with
 * the isUpdate flag, posts edited rows to the arbitration service and redraws up to five goods
 * rows from iGoodsList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationManRePairApply;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    public partial class UcArbitrationOfficeBaseInfoSearchbyM : UserControl
    {
        #region 价格计算

        /// <summary>
        /// 判断是否为数字加小数点
        /// </summary>
        /// <param name="e"></param>
        /// <param name="strWeight"></param>
        public void CheckWeight(KeyPressEventArgs e, string strWeight)
        {
            //限定输入格式为“数字+小数点”
            string iweight = strWeight;
            // Starts by rejecting every key that is not a digit; the later checks re-allow
            // backspace and, when allowed, the decimal point.
            e.Handled = !((e.KeyChar >= '0') && (e.KeyChar <= '9'));
            // Key code 8 is backspace. It is always let through so the user can delete characters.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }

            // A point is only accepted after at least one character and only if the current text
            // holds no punctuation. For example, "12" plus '.' is accepted, while "1.5" plus '.'
            // is rejected because '.' is already present.
            if (e.KeyChar == '.')
            {
                // A leading point is refused, so the value can never start with '.'.
                if (iweight == "")
                {
                    e.Handled = true;
                    return;
                }

                // Any punctuation character already in the text, such as '.' or '-', blocks the
                // point and returns at once. Otherwise each non-punctuation character resets
                // Handled to false, which accepts the point.
                foreach (char ch in iweight)
                {
                    if (char.IsPunctuation(ch))
                    {
                        e.Handled = true;
                        return;
                    }

                    e.Handled = false;
                }
            }
        }
        #endregion

        #region 添加违规网点

        /// <summary>
        /// 添加违规网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BtnAddPrice_Click(object sender, EventArgs e)
        {
            // Validates the violating station and the amount in order, and returns after the first
            // failure with a notice. Only when every check passes does it raise DoClickEvent_Price
            // with a handling-fee record.
            try
            {
                // The station code is kept in the Tag, not in the text. A non-string Tag becomes
                // null under 'as string' and is rejected too, and so is a Tag cleared by
                // TxtWeiGuiStation_EditValueChanged.
                if (TxtWeiGuiStation.Tag == null || string.IsNullOrEmpty(TxtWeiGuiStation.Tag as string))
                {
                    CommonUI.ShowNoticeMessageBox("违规网点不能为空");
                    return;
                }
                if (string.IsNullOrEmpty(textBox1.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("违规金额不能为空");
                    return;
                }
                // Example: "12", "-3" and "12.50" pass IsNumberOrDouble, while "12." and ".5"
                // fail.
                if (!IsNumberOrDouble(textBox1.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("违规金额格式错误，请重新输入");
                    return;
                }
                // Looks the station up by code. If nothing is found or the row is empty, the type
                // and enabled checks below are skipped and the charge is still raised.
                System.Data.DataRowView orgReturn = C5.Mdm.Client.Service.OrgDataService.FindAllOrgByCode(TxtWeiGuiStation.Tag as string);
                if (orgReturn != null && orgReturn.Row != null && orgReturn.Row.ItemArray.Length != 0)
                {
                    // A station whose TYPE, upper-cased, equals StationType.SUB_DEPARTMENT is
                    // refused as the violating station.
                    if (orgReturn["TYPE"].ToString().ToUpper() == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        CommonUI.ShowNoticeMessageBox("违规网点必须是分公司，请重新输入");
                        return;
                    }
                    // A USED value of "N" marks the station as disabled, and the notice names it
                    // using the NAME column.
                    if (orgReturn["USED"] != null && orgReturn["USED"].ToString() == "N")
                    {
                        CommonUI.ShowNoticeMessageBox("网点【" + orgReturn["NAME"] + "】已禁用");
                        return;
                    }
                }
                // The applicant fields come from problemApplyNew. The violating station code, name
                // and amount come from the text box and its Tag.
                ServiceChargeInfo serviceChargeInfo = new ServiceChargeInfo();
                serviceChargeInfo.ApplyId = problemApplyNew.Id;
                serviceChargeInfo.waybillno = problemApplyNew.WaybillNo;
                serviceChargeInfo.ApplyerDate = problemApplyNew.ApplyDate.ToString();
                serviceChargeInfo.ApplyType = problemApplyNew.ApplyType.ToString();
                serviceChargeInfo.ApplyStationCode = problemApplyNew.ApplyerStationId;
                serviceChargeInfo.ApplyStationName = problemApplyNew.ApplyerStationName;
                serviceChargeInfo.irregularitiesStationCode = TxtWeiGuiStation.Tag as string;
                serviceChargeInfo.irregularitiesStationName = TxtWeiGuiStation.Text.Trim();
                serviceChargeInfo.price = textBox1.Text.Trim();
                serviceChargeInfo.CollectionMethod = "人工收取";
                serviceChargeInfo.priceType = "仲裁手续费";
                var depId = problemApplyNew.DealDepartmentId;
                serviceChargeInfo.DepartmentId = depId;
                serviceChargeInfo.extend2 = "根据仲裁现行标准，如有疑问请联系工单处理人。";
                // The record is not saved here. It is handed to whoever subscribed to
                // DoClickEvent_Price.
                OnDoClickEvent_Price(serviceChargeInfo);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 判断是否是数字 和 小数点
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsNumberOrDouble(string input)
        {
            // The first alternative matches optionally signed integers and the second matches
            // integers with an optional fraction. Neither alternative allows a leading or trailing
            // point, an exponent or thousands separators.
            string regexStr = @"^-?\d+$|^(-?\d+)(\.\d+)?$";
            return Validate(input, regexStr);
        }
        public static bool Validate(string str, string regexStr)
        {
            // A new Regex is built on every call. Match throws on a null input, but both callers
            // pass a trimmed text box value.
            Regex regex = new Regex(regexStr);

            Match m = regex.Match(str);

            return m.Success;
        }

        public void OnDoClickEvent_Price(ServiceChargeInfo serviceChargeInfo)
        {
            // The null check keeps the method from throwing when nobody has subscribed. With no
            // subscriber the charge is silently dropped.
            if (DoClickEvent_Price != null)
            {
                this.DoClickEvent_Price(serviceChargeInfo);
            }
        }

        /// <summary>
        /// 违规网点文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TxtWeiGuiStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the station text clears its code. This forces a station code to be
            // assigned to the Tag again before BtnAddPrice_Click accepts the input, so typed text
            // never keeps a code from an earlier selection.
            TxtWeiGuiStation.Tag = null;
        }
        #endregion

        #region 按钮点击事件

        /// <summary>
        /// 电话图片按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txtSendTelephoneNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 dials the sender's number. Any other button reloads all three phone boxes
            // from the service.
            if (e.Button.Index == 0)
            {
                var phone = txtSendTelephoneNo.Text.Trim();
                // The service is queried only when the box is empty and the application has an Id.
                // If neither source yields a number, CallTel reports an empty number.
                if (string.IsNullOrEmpty(phone))
                {
                    if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                    {
                        // The numeric arguments differ between the dial and reload paths and
                        // between the three phone boxes. Keep them as they stand when changing a
                        // handler.
                        var response = new AoCommonHelper().GetPhone(problemApply.Id, this.queryType, "UcArbitrationOfficeBaseInfoSearchbyM", 1, 0, 1);
                        phone = response.SenderPhone;
                    }
                }
                CallTel(phone);
            }
            else
            {
                // The reload path overwrites the receiver, sender and applicant boxes together, so
                // a number typed into any of them is replaced.
                if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                {
                    var response = new AoCommonHelper().GetPhone(problemApply.Id, this.queryType, "UcArbitrationOfficeBaseInfoSearchbyM", 0, 0, 0);
                    this.txtReceiverPhone.Text = response.ReceiverPhone;
                    this.txtSendTelephoneNo.Text = response.SenderPhone;
                    this.TxtApplyerNamePhone.Text = response.ApplyerPhone;
                }
            }
        }

        /// <summary>
        /// 点击事件收件人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void txtReceiverPhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Works the same way as the sender handler, but takes the receiver number from the box
            // or from GetPhone.
            if (e.Button.Index == 0)
            {
                var phone = txtReceiverPhone.Text.Trim();
                if (string.IsNullOrEmpty(phone))
                {
                    if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                    {
                        var response = new AoCommonHelper().GetPhone(problemApply.Id, this.queryType, "UcArbitrationOfficeBaseInfoSearchbyM", 0, 1, 1);
                        phone = response.ReceiverPhone;
                    }
                }
                CallTel(phone);
            }
            else
            {
                if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                {
                    var response = new AoCommonHelper().GetPhone(problemApply.Id, this.queryType, "UcArbitrationOfficeBaseInfoSearchbyM", 0, 0, 0);
                    this.txtReceiverPhone.Text = response.ReceiverPhone;
                    this.txtSendTelephoneNo.Text = response.SenderPhone;
                    this.TxtApplyerNamePhone.Text = response.ApplyerPhone;
                }
            }
        }





        /// <summary>
        /// 点击事件  申请人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TxtApplyerNamePhone_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Works the same way as the other phone handlers, but any exception from GetPhone or
            // dialing is routed to HandleUIException here.
            try
            {
                if (e.Button.Index == 0)
                {
                    var phone = TxtApplyerNamePhone.Text.Trim();
                    if (string.IsNullOrEmpty(phone))
                    {
                        if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                        {
                            // Passes the same arguments as the receiver lookup but reads
                            // ApplyerPhone from the response.
                            var response = new AoCommonHelper().GetPhone(problemApply.Id, this.queryType, "UcArbitrationOfficeBaseInfoSearchbyM", 0, 1, 1);
                            phone = response.ApplyerPhone;
                        }
                    }
                    CallTel(phone);
                }
                else
                {
                    if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                    {
                        var response = new AoCommonHelper().GetPhone(problemApply.Id, this.queryType, "UcArbitrationOfficeBaseInfoSearchbyM", 0, 0, 0);
                        this.txtReceiverPhone.Text = response.ReceiverPhone;
                        this.txtSendTelephoneNo.Text = response.SenderPhone;
                        this.TxtApplyerNamePhone.Text = response.ApplyerPhone;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 呼叫电话
        /// </summary>
        /// <param name="customerPhone"></param>
        public void CallTel(string customerPhone)
        {
            // Checks are ordered: empty first, then length. For example, "123456" (6 characters)
            // is rejected, while "1234567" is passed to OutCallAutoPhone. No digit or format check
            // is made beyond length.
            if (string.IsNullOrEmpty(customerPhone))
            {
                CommonUI.ShowMessageBox("电话号码不能为空");
            }

            else if (customerPhone.Length < 7)
            {
                CommonUI.ShowMessageBox("电话号码不正确");
            }
            else
                C5.CRM.Client.Common.CallPhoneManager.OutCallAutoPhone(customerPhone);
        }

        /// <summary>
        /// 图片查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_PicShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The picture lookup needs problemApply.Id. Without it the user is told to reopen
                // the view.
                if (problemApply != null && !string.IsNullOrEmpty(problemApply.Id))
                {
                    var imgHelper = new AoCommonHelper();
                    // Pictures are fetched by application Id, not by waybill number.
                    var list = imgHelper.getProblemApplyPicByApplyId(problemApply.Id);
                    if (list != null && list.Count > 0)
                    {
                        var pic = new CRM.Client.ArbitrationOffice.Business.FrmPicShow();
                        // The viewer title joins the waybill text, a dash and the picture count.
                        // For example, three pictures give a title ending in "—3张图片".
                        pic.ShowEditNew(list, this.txtWaybillNo.Text + "—" + list.Count + "张图片");
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("未查询到图片信息");
                    }
                }
                else
                {
                    CommonUI.ShowMessageBox("获取仲裁信息失败，请重新打开页面");
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// 保证金收取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // A BillStatus of "9" blocks the deposit charge with a notice that the bill was
                // already submitted.
                if (problemApplyNew != null && !string.IsNullOrEmpty(problemApplyNew.BillStatus) && problemApplyNew.BillStatus == "9")
                {
                    CommonUI.ShowNoticeMessageBox("已提交账单的工单不能执行当前操作");
                    return;
                }
                ServiceChargeInfo serviceChargeInfo = new ServiceChargeInfo();
                serviceChargeInfo.ApplyId = problemApplyNew.Id;
                serviceChargeInfo.waybillno = problemApplyNew.WaybillNo;
                serviceChargeInfo.ApplyerDate = problemApplyNew.ApplyDate.ToString();
                serviceChargeInfo.ApplyType = problemApplyNew.ApplyType.ToString();
                serviceChargeInfo.ApplyStationCode = problemApplyNew.ApplyerStationId;
                serviceChargeInfo.ApplyStationName = problemApplyNew.ApplyerStationName;
                // Unlike BtnAddPrice_Click, the violating station here is the application's
                // liability station and not the text box, and extend2 is left unset.
                serviceChargeInfo.irregularitiesStationCode = problemApplyNew.LiabilityStationCode;
                serviceChargeInfo.irregularitiesStationName = problemApplyNew.LiabilityStationName;
                // The deposit amount defaults to "10". A non-empty system setting "WorryPrice"
                // replaces it. For example, a setting of "20" gives price "20", and an empty
                // setting keeps "10".
                string worryprice = "10";
                if (!string.IsNullOrEmpty(C5.Common.Client.SystemData.GetStringValue("WorryPrice", "")))
                {
                    worryprice = C5.Common.Client.SystemData.GetStringValue("WorryPrice", "");
                }
                serviceChargeInfo.price = worryprice;
                serviceChargeInfo.CollectionMethod = "人工收取保证金";
                serviceChargeInfo.priceType = "仲裁保证金";
                var depId = problemApplyNew.DealDepartmentId;
                serviceChargeInfo.DepartmentId = depId;
                // Like the fee button, this only raises DoClickEvent_Price and leaves the charge
                // to the subscriber.
                OnDoClickEvent_Price(serviceChargeInfo);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }



        /// <summary>
        /// 展示物品明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                AoCommonHelper helper = new AoCommonHelper();
                // Goods details are looked up by the trimmed waybill number. A null result shows a
                // notice instead of the dialog.
                OrderGoodsInfoResponse temp = helper.GetGoodsInfo(txtWaybillNo.Text.Trim());
                if (temp != null)
                {
                    CRM.Client.ArbitrationOffice.Business.FrmGoodsDetails detail = new CRM.Client.ArbitrationOffice.Business.FrmGoodsDetails(temp);
                    // ShowDialog blocks until the details window is closed.
                    detail.ShowDialog();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("该单号无物品明细信息");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Raised by btnGroup_Click with the loaded application so that a subscriber can take over
        /// the group action.
        /// </summary>
        public event Action<ProblemApplyInfo, object, EventArgs> HandleGroup;

        /// <summary>
        /// Does nothing when there is no subscriber.
        /// </summary>
        public void OnHandleGroup(ProblemApplyInfo item, object sender, EventArgs e)
        {
            if (HandleGroup != null)
            {
                this.HandleGroup(item, sender, e);
            }
        }

        public void btnGroup_Click(object sender, EventArgs e)
        {
            // Passes problemApplyNew as is, which can be null if no application is loaded.
            OnHandleGroup(problemApplyNew, sender, e);
        }

        public void cbbSmallApplyType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The small-type codes "679" and "1363" switch the date label to one caption, and
                // every other code uses the second caption. A null value leaves the label
                // unchanged.
                if (cbbSmallApplyType.EditValue != null)
                {
                    var code = cbbSmallApplyType.EditValue.ToString();
                    if (code == "679" || code == "1363")
                    {
                        layoutControlItem4.Text = "实际转出时间";
                    }
                    else
                        layoutControlItem4.Text = "客户实际收到时间";
                }
            }
            catch
            {

            }
        }

        private void txtWaybillNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The emptiness check uses the untrimmed text, while the lookup below receives the
                // trimmed text.
                if (string.IsNullOrEmpty(txtWaybillNo.Text))
                {
                    CommonUI.ShowNoticeMessageBox("运单号不能为空");
                    return;
                }
                // The fixed asterisk string is rejected explicitly as a waybill number.
                if (txtWaybillNo.Text == "**********")
                {
                    CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                    return;
                }
                ComBoxHelper helper = new ComBoxHelper();
                // The lookup itself is delegated to ComBoxHelper.SelectWaybillNo.
                helper.SelectWaybillNo(this.txtWaybillNo.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Raised by bntUrge_Click with a reduced A_ProblemApply rather than the full application.
        /// </summary>
        public event Action<A_ProblemApply, object, EventArgs> HandleUrge;

        public void OnHandleUrge(A_ProblemApply item, object sender, EventArgs e)
        {
            if (HandleUrge != null)
            {
                this.HandleUrge(item, sender, e);
            }
        }

        private void bntUrge_Click(object sender, EventArgs e)
        {

            // Only the Id, waybill number, applicant station and liability station are copied, so
            // a subscriber sees no other fields. problemApplyNew must be loaded, because this
            // handler has no try/catch.
            A_ProblemApply item = new A_ProblemApply();
            item.Id = problemApplyNew.Id;
            item.WaybillNo = problemApplyNew.WaybillNo;
            item.ApplyerStationId = problemApplyNew.ApplyerStationId;
            item.ApplyerStationName = problemApplyNew.ApplyerStationName;
            item.LiabilityStationCode = problemApplyNew.LiabilityStationCode;
            item.LiabilityStationName = problemApplyNew.LiabilityStationName;
            OnHandleUrge(item, sender, e);
        }

        public event Action<ProblemApplyInfo, object, EventArgs> HandleCharge;

        /// <summary>
        /// Does nothing when there is no subscriber.
        /// </summary>
        public void OnHandleCharge(ProblemApplyInfo item, object sender, EventArgs e)
        {
            if (HandleCharge != null)
            {
                this.HandleCharge(item, sender, e);
            }
        }

        /// <summary>
        /// Hands the full problemApplyNew to HandleCharge subscribers.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            OnHandleCharge(problemApplyNew, sender, e);
        }



        /// <summary>
        /// One button serves both actions. When isUpdate is false it enters edit mode, and when it
        /// is true it saves and leaves edit mode. The user permission is checked first in both
        /// cases.
        /// </summary>
        private void btn_updateGoodsList_Click(object sender, EventArgs e)
        {
            if (!new AoCommonHelper().CanHandle())
            {
                CommonUI.ShowNoticeMessageBox("您当前无权执行该操作！");
                return;
            }
            if (isUpdate)
            {
                // 修改物品
                List<HpGoodsInfo> data = getGoods();
                // A null or empty goods list skips the save entirely and simply leaves edit mode
                // below.
                if (data != null && data.Count > 0)
                {
                    try
                    {
                        // Goods are grouped by brand and name. Fewer groups than rows means a
                        // duplicate pair. For example, three rows where two share brand "A" and
                        // name "cup" give two groups, so the save is refused.
                        var temp = data.GroupBy(info => new { info.brandName, info.goodsName });
                        if (temp.Count() != data.Count)
                        {
                            CommonUI.ShowNoticeMessageBox("物品和品牌数据有重复，请核对后再提交！");
                            return;
                        }
                        // The endpoint is the configured ArbitrationOfficeService address with
                        // "arbitrage/updateGoods" appended.
                        var url = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress + "arbitrage/updateGoods";
                        // The request carries the Id, applicant station and operation station of
                        // problemApply, together with the edited goods.
                        var item = new CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo
                        {
                            Id = problemApply.Id,
                            hpGoodsInfo = data,
                            ApplyerStationId = problemApply.ApplyerStationId,
                            OperationStationCode = problemApply.OperationStationCode
                        };
                        var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<CRM.Service.ArbitrationOffice.Contract.DataBody<CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo>, CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo>(url, item);
                        // Only a status of "0" counts as success. A null response or any other
                        // status returns while still in edit mode, so the user can correct the
                        // data and save again.
                        if (response == null || (response != null && response.status != "0"))
                        {
                            CommonUI.ShowMessageBox("修改失败");
                            return;
                        }
                        CommonUI.ShowMessageBox("修改成功");
                        // The view is redrawn only when the response returns an item list.
                        // Otherwise iGoodsList keeps its old rows even though the save succeeded.
                        if (response != null && response.Data != null && response.Data.items != null)
                        {
                            iGoodsList = response.Data.items;

                            //// 刷新物品信息
                            initGoodsInfo();
                        }

                    }
                    catch (Exception ex)
                    {
                        // An exception is logged and shown to the user. The return keeps edit mode
                        // so the user can retry.
                        NORRAREL.Framework.Core.Logger.Write("根据Id查询商品信息：" + ex.Message);
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }
                // This flip runs only after a successful save or an empty goods list, so a failed
                // save never leaves edit mode.
                isUpdate = !isUpdate;
                InitGoodsEnab();
                btn_updateGoodsList.Text = "修改商品信息";
            }
            else
            {
                // Entering edit mode changes the button caption to the save caption. InitGoodsEnab
                // applies the new isUpdate state to the controls.
                isUpdate = !isUpdate;
                InitGoodsEnab();
                btn_updateGoodsList.Text = "保存";
            }
        }

        private void initGoodsType(LookUpEdit big)
        {
            // Fills the big-type lookup through ComBoxHelper with an empty second argument.
            new ComBoxHelper().InitHpGoodsLookUpEdit(big, "");
        }

        private void initGoodsInfo()
        {
            // The empty instance is only a placeholder. Each case replaces it with the row it
            // displays.
            CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo info = new CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo();
            // With an empty or null list nothing is changed, so rows shown by an earlier call stay
            // visible.
            if (iGoodsList != null && iGoodsList.Count > 0)
            {
                // The goods section header becomes visible as soon as there is at least one item.
                layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Rows are laid out in fixed slots. Items 0 to 4 fill slots 1 to 5, and from the
                // sixth item on the default case ignores them.
                for (int i = 0; i < iGoodsList.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Each slot shows its own four layout items, then loads the big-type
                            // list before setting codes and names.
                            layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            info = iGoodsList[i];
                            initGoodsType(this.LpGoodsBigType1);
                            // The += attaches EditValueChanged again on every call of this method,
                            // so after several refreshes the handler is attached that many times
                            // per slot.
                            LpGoodsBigType1.EditValueChanged += new System.EventHandler(this.EditValueChanged);
                            autoTxtGoodsName1.Text = info.goodsName;
                            // The goods Id is kept in the name box's Tag, alongside the visible
                            // name.
                            autoTxtGoodsName1.Tag = info.goodsId;
                            txtBrandName1.Text = info.brandName;
                            LpGoodsBigType1.EditValue = info.goodsBigCode;
                            LpGoodsBigType1.Text = info.goodsBigName;
                            LpGoodsSmallType1.EditValue = info.goodsSmallCode;
                            LpGoodsSmallType1.Text = info.goodsSmallName;
                            // Only slot 1 disables its fields here. The later slots rely on
                            // InitGoodsEnab, which runs once after the loop.
                            autoTxtGoodsName1.Enabled = false;
                            txtBrandName1.Enabled = false;
                            LpGoodsBigType1.Enabled = false;
                            LpGoodsSmallType1.Enabled = false;
                            break;
                        case 1:
                            layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem62.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            info = iGoodsList[i];
                            initGoodsType(this.LpGoodsBigType2);
                            LpGoodsBigType2.EditValueChanged += new System.EventHandler(this.EditValueChanged);
                            autoTxtGoodsName2.Text = info.goodsName;
                            autoTxtGoodsName2.Tag = info.goodsId;
                            txtBrandName2.Text = info.brandName;
                            LpGoodsBigType2.EditValue = info.goodsBigCode;
                            LpGoodsBigType2.Text = info.goodsBigName;
                            LpGoodsSmallType2.EditValue = info.goodsSmallCode;
                            LpGoodsSmallType2.Text = info.goodsSmallName;
                            break;
                        case 2:
                            layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            info = iGoodsList[i];
                            initGoodsType(this.LpGoodsBigType3);
                            LpGoodsBigType3.EditValueChanged += new System.EventHandler(this.EditValueChanged);
                            autoTxtGoodsName3.Text = info.goodsName;
                            autoTxtGoodsName3.Tag = info.goodsId;
                            txtBrandName3.Text = info.brandName;
                            LpGoodsBigType3.EditValue = info.goodsBigCode;
                            LpGoodsBigType3.Text = info.goodsBigName;
                            LpGoodsSmallType3.EditValue = info.goodsSmallCode;
                            LpGoodsSmallType3.Text = info.goodsSmallName;
                            break;
                        case 3:
                            layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem68.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            info = iGoodsList[i];
                            initGoodsType(this.LpGoodsBigType4);
                            LpGoodsBigType4.EditValueChanged += new System.EventHandler(this.EditValueChanged);
                            autoTxtGoodsName4.Text = info.goodsName;
                            autoTxtGoodsName4.Tag = info.goodsId;
                            txtBrandName4.Text = info.brandName;
                            LpGoodsBigType4.EditValue = info.goodsBigCode;
                            LpGoodsBigType4.Text = info.goodsBigName;
                            LpGoodsSmallType4.EditValue = info.goodsSmallCode;
                            LpGoodsSmallType4.Text = info.goodsSmallName;
                            break;
                        case 4:
                            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem69.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem70.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            info = iGoodsList[i];
                            initGoodsType(this.LpGoodsBigType5);
                            LpGoodsBigType5.EditValueChanged += new System.EventHandler(this.EditValueChanged);
                            autoTxtGoodsName5.Text = info.goodsName;
                            autoTxtGoodsName5.Tag = info.goodsId;
                            txtBrandName5.Text = info.brandName;
                            LpGoodsBigType5.EditValue = info.goodsBigCode;
                            LpGoodsBigType5.Text = info.goodsBigName;
                            LpGoodsSmallType5.EditValue = info.goodsSmallCode;
                            LpGoodsSmallType5.Text = info.goodsSmallName;
                            break;
                        default:
                            break;
                    }
                }
                // InitGoodsEnab runs only when the list has items, after every slot has been
                // filled.
                InitGoodsEnab();
            }
        }
    }
}
