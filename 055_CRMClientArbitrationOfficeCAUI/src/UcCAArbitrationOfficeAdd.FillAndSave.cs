/*
 * Fills and submits an arbitration claim form for one waybill. When the user presses Enter in the
 * waybill box, InitStationInfo validates the number and asks the arbitration service for the
 * latest record, using a department code taken from the LbDeptName label. FillPageValue copies
 * that record into the form, and InitPicInfo loads order goods and pictures. The
 * ArbitrationOffice* entry points instead prefill the form from a record passed in by another
 * screen, and set AddType, applyInfoFaJian, applyInfoToLost or fastProblemApplyInfo. BtnSave_Click
 * later reads these, together with IsHuiche, _worryInfo and the "Y" text of labelControl7, to
 * decide which gates a submission must pass before ArbitrationHandle runs.
 */
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.CAUI.ArbitrationOffice;
using CRM.Client.ArbitrationOffice.UI;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    // 与 052 UcArbitrationOfficeAdd 相同的成员（055 的各部分调用它们）
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 检查收货信息Text框值的合法性
        /// </summary>
        /// <returns></returns>
        private bool check()
        {
            bool flag = true;

            return flag;

        }

        /// <summary>
        /// 条码校验
        /// </summary>
        private void BindEvent()
        {
            // A new default-mode validator replaces any earlier instance, and CheckHandle is
            // subscribed to its CheckEvent, so CheckHandle decides the pass or fail result of each
            // barcode check this validator raises.
            dataValidation = DataValidation.DefaultMode();
            dataValidation.CheckEvent += new CheckEventHandle(CheckHandle);
        }

        /// <summary>
        /// 文本框检查
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool CheckHandle(DevExpress.XtraEditors.TextEdit edit, BarCodeType type)
        {
            bool flag = true;
            // Only the waybill barcode type is inspected. Every other type leaves flag true and
            // passes.
            switch (type)
            {
                case BarCodeType.WaybillNo:

                    // Only 18-character numbers go through the encoding-rule check. Text of any
                    // other length passes here unchecked, so a 12-character entry returns true
                    // without calling Vaildate.
                    if (edit.Text.Length == 18)
                    {
                        if (!WaybillNoEncodeServiceImpl.Vaildate(edit.Text))
                        {
                            // On a failed rule check the user sees a notice that quotes the
                            // number, and false is returned. The text box keeps what was typed.
                            CommonUI.ShowNoticeMessageBox(string.Format("菜鸟运单号：【{0}】不符合【菜鸟面单】条码规则", edit.Text));
                            flag = false;
                        }
                    }
                    break;
                default:
                    break;
            }
            return flag;
        }

        /// <summary>
        /// 初始化站点信息
        /// </summary>
        public void InitStationInfo(string text)
        {
            try
            {

                // When the form is editing an existing record, or already holds a compensation
                // entry in _worryInfo, Enter does not refill it. In that case neither the record
                // lookup nor the picture load runs.
                if (isUpdate || _worryInfo != null) { return; }

                // IsHuiche is set before the lookup, so it stays true even if the lookup then
                // fails. BtnSave_Click refuses to submit while IsHuiche is false and _worryInfo is
                // null.
                IsHuiche = true;
                //初始化发件人信息
                GetProblemApplyInfoByWaybillNo(text);
                // InitPicInfo reads the waybill from txtWaybillNo rather than from the text
                // parameter, so both are expected to hold the same number. It runs after the field
                // fill.
                InitPicInfo();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 查找客户信息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> searchCustomerInfo(string text)
        {
            IList<A_ProblemApply> applyInfoP = null;
            try
            {
                // When VipResponse is present, its customer is used without calling the service
                // and null is returned. Callers then keep the CustomerCode and CustomerName set
                // here. An empty customer code becomes "0" with an empty name.
                if (VipResponse != null)
                {
                    if (string.IsNullOrEmpty(VipResponse.CustomerCode))
                    {
                        CustomerCode = "0";
                        CustomerName = string.Empty;

                    }
                    else
                    {

                        CustomerCode = VipResponse.CustomerCode;
                        CustomerName = VipResponse.CustomerName;

                    }
                    return null;
                }

                // The relative path is appended directly to the configured base address, so the
                // joining slash has to come from the configured value.
                string strServiceAddressConfig = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string strOpenAddress = strServiceAddressConfig + "arbitrage/searchCustomerInfo";
                A_ProblemApplyCriterion ap = new A_ProblemApplyCriterion();
                ap.WaybillNo = text;
                BodyResponse<DataBody<A_ProblemApply>> temp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strOpenAddress, ap);

                // Status "0" marks success. Any other status, or no response at all, leaves
                // applyInfoP null. An exception is passed to HandleUIException and also ends in
                // null.
                if (temp != null && temp.status == "0")
                {
                    applyInfoP = temp.Data.items;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);

            }
            return applyInfoP;
        }

        /// <summary>
        /// 获取发件人信息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> getSendInfoByWaybillNo(string text)
        {
            try
            {
                string strServiceAddressConfig = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string strOpenAddress = strServiceAddressConfig + "arbitrageConsultBaseData/getSendInfoByWaybillNo";

                A_ProblemApplyCriterion ap = new A_ProblemApplyCriterion();
                ap.WaybillNo = text;
                // The selected small type, when there is one, is sent as DeptCode. With nothing
                // selected the criterion carries only the waybill number.
                if (cbbSmallApplyType.EditValue != null)
                    ap.DeptCode = cbbSmallApplyType.EditValue.ToString();

                BodyResponse<DataBody<A_ProblemApply>> temp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strOpenAddress, ap);
                // A missing response or a non-"0" status gives null. An exception is shown to the
                // user and also falls through to null.
                if (temp == null || (temp != null && temp.status != "0"))
                {
                    return null;
                }
                return temp.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);

            }
            return null;
        }

        /// <summary>
        /// 查询经过订正改单的最终的工单的数据。
        /// </summary>
        /// <param name="text"></param>
        private void GetProblemApplyInfoByWaybillNo(string text)
        {

            try
            {
                //检查单号
                string ckReuslt = new BaseCommon().CheckWaybillNo(text);
                // CheckWaybillNo returns a message only when the number is rejected. The message
                // is shown and no request is made, so the form stays as it was.
                if (!string.IsNullOrEmpty(ckReuslt))
                {
                    CommonUI.ShowNoticeMessageBox(ckReuslt);
                    return;
                }
                string strServiceAddressConfig = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string strOpenAddress = strServiceAddressConfig + "arbitrageConsultBaseData/arbitrageConsultPageData";
                A_ProblemApplyCriterion ap = new A_ProblemApplyCriterion();
                ap.WaybillNo = text;
                string deptCode = null;
                // The department code comes from the label text: 遗失组 sends "001", 延误组 sends "004"
                // and 费用组 sends "003". Any other label sends a null DeptCode.
                if (LbDeptName.Text == "遗失组")
                {
                    deptCode = "001";
                }
                else if (LbDeptName.Text == "延误组")
                {
                    deptCode = "004";
                }
                else if (LbDeptName.Text == "费用组")
                {
                    deptCode = "003";
                }

                ap.DeptCode = deptCode;
                BodyResponse<DataBody<A_ProblemApply>> temp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strOpenAddress, ap);

                // On failure the method returns silently and the form is not touched. Only a "0"
                // status reaches FillPageValue.
                if (temp == null || (temp != null && temp.status != "0"))
                {
                    return;
                }
                else
                {

                    FillPageValue(temp.Data.items);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Only the first returned record is used. An empty list throws an index exception, which
        /// HandleUIException reports, and every field after that point stays unfilled.
        /// </summary>
        private void FillPageValue(IList<A_ProblemApply> ProbleApplyInfo)
        {
            try
            {
                // Most fields are written only when their box is empty. Values already typed by
                // the user, or set by a prefill entry point, win over the service data.
                if (string.IsNullOrEmpty(txtSendPeople.Text))
                    txtSendPeople.Text = ProbleApplyInfo[0].SenderName;

                // The whole first record is serialized to JSON and logged before any field is
                // filled, so the log holds the raw data even if a later step throws.
                Logger.Write("仲裁信息:" + JsonConvert.SerializeObject(ProbleApplyInfo[0]));

                // The label, not the record's own DeptName, decides this branch. It overwrites
                // txtWorth even when the box already has text, unlike the empty-only rule used
                // elsewhere. Nothing is written when no small type is selected or the small type
                // is 2665.
                if (LbDeptName.Text == "费用组")
                {
                    // For the 费用组 label, txtWorth holds the actual weight rather than a value.
                    if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "2665")
                    {

                        if (!string.IsNullOrEmpty(ProbleApplyInfo[0].ActualWeight))
                        {
                            Logger.Write("仲裁信息111:");
                            txtWorth.Text = ProbleApplyInfo[0].ActualWeight.ToString();
                        }

                    }
                }

                // actualWeight is kept whenever the record has one, whatever the label. A missing
                // weight leaves the previous value in place.
                if (!string.IsNullOrEmpty(ProbleApplyInfo[0].ActualWeight))
                {
                    actualWeight = ProbleApplyInfo[0].ActualWeight;
                }

                if (string.IsNullOrEmpty(txtSendTelephoneNo.Text))
                {
                    if (ProbleApplyInfo[0].SenderPhone != null)
                    {
                        // A comma-separated phone list keeps only its first entry. For "111,222"
                        // the box shows initPhone("111") and proInfo.SenderPhone stores the raw
                        // "111". The box always gets the formatted form, while proInfo keeps the
                        // unformatted number.
                        if (ProbleApplyInfo[0].SenderPhone.Contains(","))
                        {
                            string[] telephone = ProbleApplyInfo[0].SenderPhone.Split(Convert.ToChar(","));

                            if (telephone.Length > 0)
                            {
                                txtSendTelephoneNo.Text = initPhone(telephone[0]);
                                proInfo.SenderPhone = telephone[0];
                            }
                        }
                        else
                        {
                            txtSendTelephoneNo.Text = initPhone(ProbleApplyInfo[0].SenderPhone);
                            proInfo.SenderPhone = ProbleApplyInfo[0].SenderPhone;
                        }
                    }
                }
                if (string.IsNullOrEmpty(txtReceiverName.Text))
                    txtReceiverName.Text = ProbleApplyInfo[0].ReceiverName;

                if (string.IsNullOrEmpty(txtReceiverAddress.Text))
                {
                    txtReceiverAddress.Text = ProbleApplyInfo[0].ReceiverAddress;
                    // The box shows ReceiverAddress, but proInfo takes sReceiverAddress, a
                    // different property of the same record. Both are written only when the box
                    // was empty.
                    proInfo.ReceiverAddress = ProbleApplyInfo[0].sReceiverAddress;
                }
                if (string.IsNullOrEmpty(txtReceiverPhone.Text))
                {
                    if (ProbleApplyInfo[0].ReceiverPhone != null)
                    {
                        // Receiver phones follow the same rule as sender phones: the first
                        // comma-separated entry is formatted for the box and stored raw in
                        // proInfo.
                        if (ProbleApplyInfo[0].ReceiverPhone.Contains(","))
                        {
                            string[] telephone = ProbleApplyInfo[0].ReceiverPhone.Split(Convert.ToChar(","));

                            if (telephone.Length > 0)
                            {
                                txtReceiverPhone.Text = initPhone(telephone[0]);
                                proInfo.ReceiverPhone = telephone[0];
                            }

                        }
                        else
                        {
                            txtReceiverPhone.Text = initPhone(ProbleApplyInfo[0].ReceiverPhone);
                            proInfo.ReceiverPhone = ProbleApplyInfo[0].ReceiverPhone;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(ProbleApplyInfo[0].SingleTime) && ProbleApplyInfo[0].SingleTime != "")
                {
                    // Convert.ToDateTime parses with the current culture. A string it cannot parse
                    // throws, and every field after this point stays unfilled.
                    SingleTime = Convert.ToDateTime(ProbleApplyInfo[0].SingleTime);
                }
                if (ProbleApplyInfo[0].DeptName != null)
                {
                    // Here the record's own DeptName picks the layout. 遗失组 and 延误组 get goods type,
                    // goods name and value. Any other non-null name falls to the fee layout. A
                    // null DeptName skips both.
                    if (ProbleApplyInfo[0].DeptName == "遗失组" || ProbleApplyInfo[0].DeptName == "延误组")
                    {
                        if (ProbleApplyInfo[0].GoodsType != null)
                        {
                            GoodsTypeEdit.EditValue = ProbleApplyInfo[0].GoodsType;
                        }
                        if (string.IsNullOrEmpty(txtGoodsName.Text))
                        txtGoodsName.Text = ProbleApplyInfo[0].GoodsName;

                        if (string.IsNullOrEmpty(txtWorth.Text))
                        {
                            txtWorth.Text = ProbleApplyInfo[0].Worth.ToString();
                            // A value taken from the service is locked read-only. setGoodsInfo
                            // checks ReadOnly, so it will not later replace this value with the
                            // order value.
                            txtWorth.Properties.ReadOnly = true;
                        }

                        if (ProbleApplyInfo[0].DeptName == "遗失组")
                        {
                            // Reissue data is copied only when IsReissue is set. The checkbox is
                            // always updated, while the logistics company and number go only into
                            // empty boxes.
                            if (ProbleApplyInfo[0].IsReissue != null)
                            {
                                CheckBuFa.Checked = Convert.ToBoolean(ProbleApplyInfo[0].IsReissue);
                                if (string.IsNullOrEmpty(TxtLogisticsCompany.Text))
                                    TxtLogisticsCompany.Text = ProbleApplyInfo[0].ReissueExpressCompany;
                                if (string.IsNullOrEmpty(TxtLogisticsNo.Text))
                                    TxtLogisticsNo.Text = ProbleApplyInfo[0].ReissueWaybillNo;
                            }
                        }
                    }
                    else
                    {
                        // In the fee layout the boxes carry other data: txtGoodsName takes Amount
                        // and TxtLogisticsCompany takes ActualWeight. txtWorth takes Weight unless
                        // the small type is unset or 2665.
                        if (string.IsNullOrEmpty(TxtGoodsSize.Text))
                            TxtGoodsSize.Text = ProbleApplyInfo[0].GoodsSize;

                        if (string.IsNullOrEmpty(txtGoodsName.Text))
                            txtGoodsName.Text = ProbleApplyInfo[0].Amount;

                        if (string.IsNullOrEmpty(txtWorth.Text))
                        {
                            if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "2665")
                                txtWorth.Text = ProbleApplyInfo[0].Weight.ToString();
                        }

                        if (string.IsNullOrEmpty(TxtLogisticsCompany.Text))
                            TxtLogisticsCompany.Text = ProbleApplyInfo[0].ActualWeight;
                    }
                }

                // These account fields are enabled after every successful fill, whatever their
                // earlier state, so the payer details can be edited.
                lpAccountType.Enabled = true;
                TxtApplyerName.Enabled = true;
                txtAlipayAccount.Enabled = true;
                //责任网点
                if (txtResponsStation.Enabled)
                {
                    // The responsible station is filled only while its box is enabled. A station
                    // that an entry point locked therefore keeps its value. Text gets the station
                    // name and Tag gets the code.
                    txtResponsStation.Enabled = true;
                    layoutControlItem37.Enabled = true;

                    if (ProbleApplyInfo[0].LiabilityStationCode != null)
                    {
                        txtResponsStation.Text = ProbleApplyInfo[0].LiabilityStationName;
                        txtResponsStation.Tag = ProbleApplyInfo[0].LiabilityStationCode;
                    }
                }
                //不正常网点检查
                if (txtResponsStation.Tag != null && !string.IsNullOrEmpty(txtResponsStation.Tag.ToString().Trim()))
                {
                    // The abnormal-station check uses the code in Tag, not the displayed name. It
                    // runs whether the tag came from the service or from an earlier prefill, and
                    // is skipped when the tag is blank.
                    AbnormalStationText(txtResponsStation.Tag.ToString().Trim(), txtWaybillNo.Text.Trim());
                }

                if (string.IsNullOrEmpty(txtRemarks.Text))
                    txtRemarks.Text = ProbleApplyInfo[0].InquiryProcess;

                //芯片
                if (ProbleApplyInfo != null && (!string.IsNullOrEmpty(ProbleApplyInfo[0].ChipCode)) && string.IsNullOrEmpty(txtChip.Text))
                {
                    // The chip code goes only into an empty box and only when the record carries
                    // one.
                    txtChip.Text = ProbleApplyInfo[0].ChipCode;
                }

                //客户初始化加入
                string RevenueCode = string.Empty;
                // RevenueCode stays empty when the record has no customer code. CustomerCode then
                // keeps whatever value it held before this fill.
                if (ProbleApplyInfo[0].CustomerCode != null && !string.IsNullOrEmpty(ProbleApplyInfo[0].CustomerCode))
                {
                    RevenueCode = ProbleApplyInfo[0].CustomerCode;
                    CustomerCode = ProbleApplyInfo[0].CustomerCode;
                }
                if (ProbleApplyInfo[0].CustomerName != null && !string.IsNullOrEmpty(ProbleApplyInfo[0].CustomerName))
                {
                    CustomerName = ProbleApplyInfo[0].CustomerName;
                }
                // Goods autocomplete and goodsList are rebuilt for the resolved customer code and
                // the logged-in user's station. With an empty RevenueCode they are built without a
                // customer.
                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, RevenueCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                goodsList = new CRM.Client.ArbitrationOffice.Business.Service.CommonDataService().getHpGoodsInfo(RevenueCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Goods are re-fetched only when nothing is cached or the cache belongs to another
        /// waybill, so repeated calls for the same number skip the service. Pictures are loaded
        /// only into an empty first gallery group, so pictures already shown are never replaced
        /// here.
        /// </summary>
        private void InitPicInfo()
        {
            try
            {
                List<string> innerList = new List<string>();
                if (orderGoodsInfo == null || (orderGoodsInfo != null && orderGoodsInfo.WaybillNo != txtWaybillNo.Text.Trim()))
                {
                    orderGoodsInfo = new AoCommonHelper().GetGoodsInfo(txtWaybillNo.Text.Trim());
                    // setGoodsInfo must run after orderGoodsInfo is replaced, because it copies
                    // only when the cached WaybillNo matches the box. It returns the goods image
                    // list, or null.
                    innerList = setGoodsInfo();

                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        IList<ProblemApplyPicInfo> ApplyPicInfo = GetIssueImageInfo(txtWaybillNo.Text.Trim());
                        // A failed or empty picture lookup returns null. It is replaced by an
                        // empty list so goods images can still be added.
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
                        // Issue pictures come first and goods images follow, and the list is cut
                        // to its first eight entries. With five issue pictures and six goods
                        // images, the last three goods images are dropped.
                        if (ApplyPicInfo.Count > 8) ApplyPicInfo = ApplyPicInfo.Take(8).ToList();
                        // issueType is set to "issue" before the gallery is filled with this
                        // combined list.
                        issueType = "issue";
                        new BaseCommon().SetGalleryControlPictureServer<ProblemApplyPicInfo>(this.galleryControl1, ApplyPicInfo, m_WaybillImage);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged and never shown, so a picture or goods problem
                // does not interrupt entering the waybill.
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// Copies order value, piece count and goods name from the cached goods. It writes only
        /// into fields that are visible and editable and, where checked, carry the expected
        /// caption, so a subtype that hides or locks a field keeps its value. Returns the goods
        /// image list, or null when there are no details or something throws.
        /// </summary>
        private List<string> setGoodsInfo()
        {
            try
            {
                // Order value is copied only when the cache belongs to the current waybill, its
                // layout item is always visible, the price box is enabled and the order value is
                // not empty.
                if (orderGoodsInfo != null && orderGoodsInfo.WaybillNo == txtWaybillNo.Text.Trim() && layoutControlItem35.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    && txtApplyerPrice.Enabled && !string.IsNullOrEmpty(orderGoodsInfo.OrderActuallyValue))
                {
                    // The claim price takes the order value, converted through double. This is
                    // skipped when no complaint type is selected or the type is 2060 or 2061.
                    if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061") //废弃件~2060不带出
                    {
                        this.txtApplyerPrice.Text = Convert.ToDouble(orderGoodsInfo.OrderActuallyValue).ToString();
                    }
                    // txtWorth takes the order value only when its caption reads 交易金额 and it is
                    // not read-only. FillPageValue makes it read-only after filling it from the
                    // service.
                    if (layoutControlItem17.Text == "交易金额" && layoutControlItem17.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && !this.txtWorth.Properties.ReadOnly)
                    {
                        this.txtWorth.Text = Convert.ToDouble(orderGoodsInfo.OrderActuallyValue).ToString();
                    }
                }

                if (orderGoodsInfo != null && orderGoodsInfo.WaybillNo == txtWaybillNo.Text.Trim() && orderGoodsInfo.OrderGoodsDetailList != null && orderGoodsInfo.OrderGoodsDetailList.Count > 0)
                {
                    // The loop adds up goodsNum over non-null items, keeps the highest-priced item
                    // for the goods name and collects the non-empty images. Items priced 10, 10
                    // and 25 give a count of 3 and the name of the 25 item.
                    int goodsNum = 0;
                    OrderGoodsDetailResponse userGoodDetail = null;
                    double allGoodsPrice = 0;
                    List<string> lstImg = new List<string>();
                    foreach (OrderGoodsDetailResponse item in orderGoodsInfo.OrderGoodsDetailList)
                    {
                        if (item == null) continue;
                        goodsNum = goodsNum + item.goodsNum;//物品数量

                        if (userGoodDetail == null) userGoodDetail = item;
                        else
                        {
                            // Prices are compared only when both are non-empty. An item with an
                            // empty price never replaces the current choice, and on equal prices
                            // the earlier item is kept.
                            if (!string.IsNullOrEmpty(userGoodDetail.goodsPrice) && !string.IsNullOrEmpty(item.goodsPrice) && Convert.ToDouble(userGoodDetail.goodsPrice) < Convert.ToDouble(item.goodsPrice))
                            {
                                userGoodDetail = item;
                            }
                        }

                        allGoodsPrice = allGoodsPrice + Convert.ToDouble(item.goodsPrice);
                        if (!string.IsNullOrEmpty(item.goodsImg)) lstImg.Add(item.goodsImg);
                    }
                    // The piece count is written only when it is above zero and its box is visible
                    // and enabled, so a count of zero leaves the box unchanged.
                    if (this.layoutControlItem63.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && this.txtInternalsAmount.Enabled
                        && goodsNum > 0)
                    {
                        this.txtInternalsAmount.Text = goodsNum.ToString();
                    }
                    // The goods name is written only under the 货物名称 caption, which a subtype may
                    // give a different meaning.
                    if (this.layoutControlItem18.Text == "货物名称" && this.layoutControlItem18.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        && this.txtGoodsName.Enabled
                        && userGoodDetail != null)
                    {
                        this.txtGoodsName.Text = userGoodDetail.goodsName;
                    }
                    // The image list is returned even when it is empty. Callers then add nothing,
                    // but the gallery is still set up.
                    return lstImg;
                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
            }
            return null;
        }

        /// <summary>
        /// 根据ID查找问题件信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> GetProblemApplyInfoById(string id)
        {
            try
            {
                IList<A_ProblemApply> info = new List<A_ProblemApply>();
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // The record is fetched by its Id, not by waybill, so the reply reflects the
                // current server state of that single record.
                string request = url + @"arbitrageConsult/searchArbitrageById";
                A_ProblemApplyCriterion re = new A_ProblemApplyCriterion();
                re.Id = id;
                BodyResponse<DataBody<A_ProblemApply>> responseEntity = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(request, re);
                // A missing response or a non-"0" status gives null, and success gives the item
                // list. An exception is shown and also gives null.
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

        /// <summary>
        /// 获取问题件图片信息
        /// </summary>
        /// <param name="sWaybillNo">运单号信息</param>
        /// <returns></returns>
        private IList<ProblemApplyPicInfo> GetIssueImageInfo(string sWaybillNo)
        {
            try
            {
                // The request carries the waybill together with the logged-in user's code and
                // station id.
                ProblemApplyInfo problemApplyInfo = new ProblemApplyInfo();
                problemApplyInfo.WaybillNo = sWaybillNo;
                problemApplyInfo.ApplerCode = AuthManager.AuthUserInfo.UserCode;
                problemApplyInfo.ApplyerStationId = AuthManager.AuthUserInfo.StationId;
                IssueImageInfo vipIssueImageInfo = new IssueImageInfo();
                // An empty waybill skips the request, and the method returns null.
                if (!string.IsNullOrEmpty(sWaybillNo))
                {
                    // Pictures come from a separate configured service entry, and this path starts
                    // with its own slash.
                    string arbitrationServiceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string url = arbitrationServiceAddress + "/v1/ao/arbitrage/searchProblemPiece";
                    BodyResponse<IssueImageInfo> bodyResponse =
                        EncryptHttpHelper.OpenHttpRequest<IssueImageInfo, ProblemApplyInfo>(url, problemApplyInfo);
                    // On a non-success status the empty IssueImageInfo stays in place, has no
                    // URLs, and leads to a null return.
                    if (bodyResponse != null && bodyResponse.status == "0")
                    {
                        vipIssueImageInfo = bodyResponse.Data;
                    }
                    if (vipIssueImageInfo != null && vipIssueImageInfo.imgUrllst != null &&
                        vipIssueImageInfo.imgUrllst.Count > 0)
                    {
                        IList<ProblemApplyPicInfo> problemApplyPicInfos=new List<ProblemApplyPicInfo>();
                        // Each URL is wrapped in its own ProblemApplyPicInfo that carries only the
                        // picture address.
                        foreach (string s in vipIssueImageInfo.imgUrllst)
                        {
                            ProblemApplyPicInfo problemApplyPicInfo=new ProblemApplyPicInfo();
                            problemApplyPicInfo.PictureAddress = s;
                            problemApplyPicInfos.Add(problemApplyPicInfo);
                        }
                        if (problemApplyPicInfos.Count > 0)
                        {
                            return problemApplyPicInfos;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
            // Null is returned for an empty waybill, a failed call, no URLs, or an exception.
            // InitPicInfo turns null into an empty list.
            return null;
        }

        /// <summary>
        /// Runs a fixed sequence of gates. Each failing gate shows a message or question and
        /// returns, and those after the button is disabled re-enable btnSubmit. Only when every
        /// gate passes is ArbitrationHandle called, sometimes after a warning dialog.
        /// </summary>
        public void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //运单号检测
                string wayCheckInfo = new BaseCommon().CheckWaybillNo(this.txtWaybillNo.Text);
                // The waybill number is validated first. A rejection stops the save before any
                // service lookup.
                if (!string.IsNullOrEmpty(wayCheckInfo))
                {
                    CommonUI.ShowNoticeMessageBox(wayCheckInfo);
                    return;
                }
                //网点支付宝账号
                if (AuthManager.AuthUserInfo.StationType != StationType.TRANSFER_CENTER)
                {
                    if (this.cbbSmallApplyType.EditValue != null)
                    {
                        if (this.cbbSmallApplyType.EditValue.ToString() != "3307")
                        {
                            string accountNo = GetAccountNo();
                            // GetAccountNo uses the literal "error" for a failed lookup. This is
                            // kept apart from an empty result, which means no account is on file.
                            if (accountNo == "error")
                            {
                                this.btnSubmit.Enabled = true;
                                CommonUI.ShowNoticeMessageBox("查询支付宝账号出错，请联系管理员");
                                return;
                            }
                            if (accountNo == "" || string.IsNullOrEmpty(accountNo))
                            {
                                // Both missing-account cases stop the save. Sub-departments are
                                // told to ask their parent branch, while other stations are told
                                // to add the account themselves.
                                if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("当前上报组织所属分公司未维护支付宝账号信息，请联系上级分公司去网点管家移动端维护支付宝账号");
                                    return;
                                }
                                else
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("当前上报组织未维护支付宝账号信息，请去网点管家移动端维护支付宝账号");
                                    return;
                                }
                            }
                        }
                    }
                }

                //无着件管理界面跳转过来白名单弹出
                if (!string.IsNullOrEmpty(this.labelControl7.Text) && this.labelControl7.Text == "Y" && !string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                {
                    // labelControl7 holding "Y" acts as a flag. With a waybill present, the user
                    // must confirm. Answering No clears the form through ClearValue.
                    if (DialogResult.No == CommonUI.ShowQuestionMessageBox("您确定要继续提交吗?"))
                    {
                        this.btnSubmit.Enabled = true;
                        ClearValue();
                        return;
                    }
                }
                // A submission needs either a waybill loaded by pressing Enter, which sets
                // IsHuiche, or a loaded compensation entry in _worryInfo.
                if (!IsHuiche && _worryInfo == null)
                {
                    //回车按键上报时，IsHuiche=true，_worryInfo有可能为null
                    CommonUI.ShowNoticeMessageBox("请选择运单输入框，输入单号并且按下回车键再提交！");
                    return;
                }
                //普通件遗失索赔金额不允许为空或小于等于0
                try
                {
                    if (ConvertToQuestionMark.ConvertEditValueToInt(this.cbbSmallApplyType) == 663)
                    {
                        if (!string.IsNullOrEmpty(this.txtApplyerPrice.Text.Trim()))
                        {
                            if (Convert.ToDouble(this.txtApplyerPrice.Text.Trim()) <= 0)
                            {
                                CommonUI.ShowNoticeMessageBox("普通快件遗失索赔金额必须大于0");
                                return;
                            }
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("普通快件遗失索赔金额必须大于0");
                            return;
                        }
                    }
                }
                catch
                { CommonUI.ShowNoticeMessageBox("索赔金额填写有误，请确认"); return; }

                //无忧赔付-》遗失完善
                if (applyInfoFaJian != null && this.AddType != "ToDelay")
                {
                    // In completion mode (applyInfoFaJian set), except for ToDelay, the big type
                    // must still equal the original record's SmallApplyType.
                    if (this.lpFYComplaintType.EditValue!=null && this.lpFYComplaintType.EditValue.ToString() != applyInfoFaJian.SmallApplyType.ToString())
                    {
                        CommonUI.ShowNoticeMessageBox("完善信息不允许修改上报类型!");
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(this.sPerfect) && this.AddType != "ToDelay")
                {
                    // When sPerfect is set, except for ToDelay, only complaint types 2060, 2677
                    // and 2061 may be submitted.
                    if (this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2677" && this.lpFYComplaintType.EditValue.ToString() != "2061")
                    {
                        CommonUI.ShowNoticeMessageBox("完善信息仅支持遗失类!");
                        return;
                    }
                }
                //新增贵重违禁品图片验证
                if (this.cbbSmallApplyType.EditValue.ToString() == "3307")
                {
                    // Small type 3307 needs at least one picture in the first gallery group.
                    // SetError marks the gallery instead of showing a message box.
                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        SetError(this.galleryControl1, "运单或包裹图片不能为空");
                        return;
                    }
                }
                // The button is disabled before SetInfo builds the record, so every later exit
                // must re-enable it. isUpdate is cleared so that a later Enter in the waybill box
                // can refill the form.
                this.btnSubmit.Enabled = false;
                this.isUpdate = false;
                ProblemApplyInfo applyInfo = SetInfo();
                // A null result from SetInfo ends the save here with no further message.
                if (applyInfo == null)
                {
                    this.btnSubmit.Enabled = true;
                    return;
                }
                if (!string.IsNullOrEmpty(this.AddType) && this.AddType == "ToFast")
                {
                    // In ToFast mode the new report must use a SmallApplyType different from the
                    // fast-pay record it came from.
                    if (applyInfo.SmallApplyType == fastProblemApplyInfo.SmallApplyType)
                    {
                        this.btnSubmit.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("撤销转类型上报不能选择原大类型上报,请重新选择!");
                        return;
                    }
                }
                //疑似推送匹配 START 添加逻辑
                HeadlessPackageMatchInfo riskDtl = this.MatchHPNew(applyInfo);
                //1.展示弹框-跳转推送匹配
                if (riskDtl != null)
                {
                    // The match type is "received" when this station is the match organisation,
                    // otherwise "pushed" when it is the push organisation, and otherwise empty.
                    string matchType = "";
                    if (riskDtl.matchOrgCode == AuthManager.AuthUserInfo.StationCode)
                    {
                        matchType = "received";
                    }
                    else if (riskDtl.pushOrgCode == AuthManager.AuthUserInfo.StationCode)
                    {
                        matchType = "pushed";
                    }
                    // The match blocks only when orderNumber holds the text "true". Answering Yes
                    // opens the match-record page with a JSON body of waybill, source "ao", type
                    // and station, and either answer ends the save.
                    if (riskDtl.orderNumber == "true")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("当前上报网点存在已推送未认领的无着件，确认完毕才可正常上报仲裁"))
                        {
                            JObject jo = new JObject();
                            jo["waybillNo"] = this.txtWaybillNo.Text.Trim();
                            jo["suspectSource"] = "ao";
                            jo["type"] = matchType;
                            jo["stationCode"] = AuthManager.AuthUserInfo.StationCode;

                            string url = ServiceConfigs.GetServiceElement("HeadlessPackageMatchUrl").ServiceAddress;

                            jumpWeb(url, "疑似匹配推送记录", JsonConvert.SerializeObject(jo));
                        }
                        this.btnSubmit.Enabled = true;
                        return;
                    }
                }
                //疑似推送匹配 END 添加逻辑

                //仲裁小类为公示仲裁小类 无法上报
                if (this.applyInfoFaJian == null || !string.IsNullOrEmpty(this.BusinessId))
                {
                    // For new reports, or when BusinessId is set, small types 3325 to 3328 are
                    // refused.
                    if (Convert.ToInt32(applyInfo.ApplyType) == 3325 || Convert.ToInt32(applyInfo.ApplyType) == 3326 ||
                                    Convert.ToInt32(applyInfo.ApplyType) == 3327 || Convert.ToInt32(applyInfo.ApplyType) == 3328)
                    {
                        this.btnSubmit.Enabled = true;
                        CommonUI.ShowNoticeMessageBox("此小类为公诉仲裁小类，不允许选择，请重新选择小类!");
                        return;
                    }
                }
                else
                {
                    //重新提交一次，判断当前状态是不是可以提交
                    var problemApplyList = GetProblemApplyInfoById(this.applyInfoFaJian.Id);
                    // In completion mode the record is read again by Id. A State other than 28
                    // means it changed since the form loaded, and the save stops.
                    if (problemApplyList.Count > 0)
                    {
                        if (problemApplyList[0].State != null && Convert.ToInt32(problemApplyList[0].State) != 28)
                        {
                            CommonUI.ShowNoticeMessageBox("该单号状态已发生改变，请刷新后再操作！");
                            return;
                        }
                    }
                }
                //上报网点编号为空屏蔽上报
                if (string.IsNullOrEmpty(applyInfo.ApplyerStationId))
                {
                    this.btnSubmit.Enabled = true;
                    CommonUI.ShowNoticeMessageBox("该上报网点代码为空，不允许上报！");
                    return;
                }
                //无忧优化
                IList<ArbitrationWorrySearch> checkList = new List<ArbitrationWorrySearch>();
                // Earlier compensation claims are looked up only for new reports, not in
                // completion mode. A lookup exception is shown and ends the save.
                if (this.applyInfoFaJian == null)
                {
                    try
                    {
                        checkList = CheckWorry(applyInfo);
                    }
                    catch (Exception ex)
                    {
                        this.btnSubmit.Enabled = true;
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }

                // This gate applies only when a history exists and the form is not already tied to
                // a compensation entry. Only the first history entry is inspected.
                if (checkList != null && checkList.Count > 0 && _worryInfo == null)
                {
                    // For states 4, 9 and 8 the save is blocked only by the user's choice, and
                    // only when the earlier applicant station equals this report's responsible
                    // station. The user is warned about a service charge and may go on.
                    if (checkList[0] != null && checkList[0].state != null && (Convert.ToInt32(checkList[0].state) == 4 || Convert.ToInt32(checkList[0].state) == 9 || Convert.ToInt32(checkList[0].state) == 8))
                    {
                        if (checkList[0].applyerStationCode == applyInfo.LiabilityStationCode)
                        {
                            string servicePrice = "30";
                            // The charge shown defaults to 30. A non-empty ServiceChargePrice
                            // setting replaces it, so a setting of "50" shows 50.
                            if (!string.IsNullOrEmpty(SystemData.GetStringValue("ServiceChargePrice", "")))
                            {
                                servicePrice = SystemData.GetStringValue("ServiceChargePrice", "");
                            }
                            if (DialogResult.Yes != CommonUI.ShowQuestionMessageBox("该单号" + checkList[0].applyDate + "责任方主动发起无忧赔付，你司未及时响应导致系统自动撤销，再次申报仲裁，系统将自动收取手续费" + servicePrice + "元，是否继续上报?"))
                            {
                                this.btnSubmit.Enabled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        this.btnSubmit.Enabled = true;
                        // State 3 shows no message and lets the save continue to the later checks.
                        if (checkList[0] != null && checkList[0].state != null && Convert.ToInt32(checkList[0].state) == 3)
                        {
                        }
                        else
                        {
                            // State 11 blocks only the three lost complaint types, 2060, 2677 and
                            // 2061. Other types continue.
                            if (checkList[0] != null && checkList[0].state != null && Convert.ToInt32(checkList[0].state) == 11)//主动放弃完结
                            {
                                if (this.lpFYComplaintType.EditValue.ToString() == "2060" || this.lpFYComplaintType.EditValue.ToString() == "2677" || this.lpFYComplaintType.EditValue.ToString() == "2061")
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("主动放弃完结单号，不能上报遗失大类，请重新选择！");
                                    return;
                                }
                            }
                            else
                            {
                                // States 12 or 13 with the same type as this report send the user
                                // to the compensation page. The save ends whatever the answer.
                                if (checkList[0] != null && checkList[0].state != null && (Convert.ToInt32(checkList[0].state) == 12 || Convert.ToInt32(checkList[0].state) == 13) && checkList[0].applyType != null && Convert.ToInt32(checkList[0].applyType) == applyInfo.SmallApplyType)
                                {
                                    this.btnSubmit.Enabled = true;
                                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("单号:" + applyInfo.WaybillNo + ",已上报过同类型的无忧工单，请在无忧中上报，是否跳转无忧界面?"))
                                    {
                                        string whufree = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("worryFreePageUrl").ServiceAddress;
                                        FrmMainBase fmb = FrmMainParent.GetFrmMain;
                                        if (!string.IsNullOrEmpty(whufree))
                                        {
                                            // The page address is built by appending the waybill
                                            // and fixed query text to the configured address. An
                                            // empty configured address skips opening the page.
                                            whufree = whufree + applyInfo.WaybillNo + "&menuName:我的无忧&NoSecret=1&claimType=1";
                                            object[] args = new object[] { whufree };
                                            string fileDirectory = AppDomain.CurrentDomain.BaseDirectory;
                                            // The browser form is created through reflection from
                                            // an assembly file in the application's base
                                            // directory. A failure to create or load it shows a
                                            // message and ends the save.
                                            Assembly DLL_assembly_file = Assembly.LoadFrom(fileDirectory + "NORRAREL.Framework.Cef.Core.dll");
                                            FrmBase fb;
                                            try
                                            {
                                                fb = DLL_assembly_file.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                                                fmb.LoadView(fb, "我的无忧", whufree);
                                            }
                                            catch (Exception ex)
                                            {
                                                CommonUI.ShowMessageBox("页面加载失败!" + ex.Message);
                                                return;
                                            }
                                        }
                                    }
                                    return;
                                }
                                else if (checkList[0] != null && checkList[0].state != null && (Convert.ToInt32(checkList[0].state) != 12 && Convert.ToInt32(checkList[0].state) != 13))
                                {
                                    this.btnSubmit.Enabled = true;
                                    CommonUI.ShowNoticeMessageBox("发件公司主动确认完结和正在无忧中的工单不允许申报仲裁，请先查实无忧处理情况！");
                                    return;
                                }
                            }
                        }
                    }
                }

                if (applyInfo.ApplySource == "31")//从无忧上报
                {

                    // For reports that come from a compensation entry, its live state is read
                    // again, and any state other than "1" blocks the save.
                    if (_worryInfo != null)
                    {
                        var worry = GetArbitrationWorryInfo(_worryInfo.id);
                        if (worry != null && worry.state != "1")
                        {
                            this.btnSubmit.Enabled = true;
                            CommonUI.ShowNoticeMessageBox("该件无忧状态已发生改变，无法完善，请去我的无忧界面查询！");
                            return;
                        }
                    }
                }

                // On a first submit for 遗失组 with the flag empty, the user is offered the
                // unattributed-package page. Yes sets the flag to "Y" and stops, so the next
                // submit meets the continue question near the top instead of this one.
                if (string.IsNullOrEmpty(this.labelControl7.Text) && this.LbDeptName.Text == "遗失组")
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("您需要跳转到无着件页面吗?"))
                    {
                        string headLessUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("HeadlessPackageUrl").ServiceAddress;
                        FrmMainBase fmb = FrmMainParent.GetFrmMain;
                        if (!string.IsNullOrEmpty(headLessUrl))
                        {
                            object[] args = new object[] { headLessUrl };
                            string fileDirectory = AppDomain.CurrentDomain.BaseDirectory;
                            Assembly DLL_assembly_file = Assembly.LoadFrom(fileDirectory + "NORRAREL.Framework.Cef.Core.dll");
                            FrmBase fb;
                            try
                            {
                                fb = DLL_assembly_file.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                                fmb.LoadView(fb, "无着件页面", headLessUrl);
                            }
                            catch (Exception ex)
                            {
                                CommonUI.ShowMessageBox("页面加载失败!" + ex.Message);
                                return;
                            }
                        }
                        // The flag is set even when no page address is configured, so this offer
                        // is made only once per flag cycle.
                        this.labelControl7.Text = "Y";
                        this.btnSubmit.Enabled = true;
                        return;
                    }
                }

                //提交单号弹框提醒
                if (SystemData.GetStringValue("IsRemind", "") == "0" && applyInfo.ApplySource != "31")
                {
                    // When the IsRemind setting is "0", a warning dialog is shown, except for
                    // reports from a compensation entry. Only OK proceeds. Cancel leaves the flag
                    // and the form unchanged.
                    FrmPopupWarningBox frmPopupBox = new FrmPopupWarningBox();
                    frmPopupBox.FormType = "ConsultUpReport";
                    if (frmPopupBox.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ArbitrationHandle(applyInfo, sender, e);
                        // The flag is cleared after a handled submission, so the next report can
                        // show the unattributed-package offer again.
                        this.labelControl7.Text = string.Empty;
                    }
                }
                else
                {
                    ArbitrationHandle(applyInfo, sender, e);
                    this.labelControl7.Text = string.Empty;
                }
                // The button is re-enabled on every path that reaches the end, whether or not the
                // dialog was confirmed.
                this.btnSubmit.Enabled = true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                this.btnSubmit.Enabled = true;
            }
        }

        /// <summary>
        /// This queries earlier compensation claims for this single waybill. Exceptions are
        /// rethrown to the caller, which shows them.
        /// </summary>
        private IList<ArbitrationWorrySearch> CheckWorry(ProblemApplyInfo problemApplyInfo)
        {
            try
            {
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                // The query sends a one-element waybill list, and the page body of the result is
                // returned as it is.
                string strUrl = serviceAddress + "/claim/exportClaimList";
                IList<string> wayList = new List<string>();
                wayList.Add(problemApplyInfo.WaybillNo);

                ArbitrationWorrySearchCriterion searchCriterion = new ArbitrationWorrySearchCriterion();
                searchCriterion.waybillNoList = wayList;
                BodyResponse<NewPageData<ArbitrationWorrySearch>> result
                     = EncryptHttpHelper.OpenHttpRequest<NewPageData<ArbitrationWorrySearch>, ArbitrationWorrySearchCriterion>(strUrl, searchCriterion);

                IList<ArbitrationWorrySearch> listInfo = result.Data.DataBody;
                return listInfo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 问题件完善通知&干预助手
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficePerfectByFaJian(ProblemApplyInfo ProInfo)
        {
            try
            {
                // Setting applyInfoFaJian puts the form in completion mode. BtnSave_Click then
                // requires an unchanged big type, skips the compensation-history gate and checks
                // the stored state again by Id.
                applyInfoFaJian = ProInfo;
                // 标识归属判断按钮是否展示 Y不展示 N展示
                labelControl7.Text = "Y";
                // The flag label is hidden but keeps "Y", so the continue question in
                // BtnSave_Click applies to this form.
                labelControl7.Visible = false;
                btnSubmit.Visible = true;
                BtnUpdate.Visible = false;
                btnReset.Visible = false;
                // 不能修改运单号
                layoutControlItem5.Enabled = false;
                // Both type selectors stay enabled. The waybill layout item is disabled, so the
                // number from the record cannot be changed.
                lpFYComplaintType.Enabled = true;
                cbbSmallApplyType.Enabled = true;

                // The give-up button is shown only in this mode. The other entry points hide it.
                layoutControlItem27.ContentVisible = true;
                BtnGiveUp.Visible = true;

                //初始化大类型按钮
                lpFYComplaintType.EditValue = Convert.ToInt32(ProInfo.SmallApplyType).ToString();
                //初始化小申请类型
                ComBoxHelper helper = new ComBoxHelper();
                // The small-type list is rebuilt from the big type just set, before the small-type
                // value is assigned, so that value can match an item in the new list.
                helper.InitApplyTypeNew(null, lpFYComplaintType.EditValue.ToString(), cbbSmallApplyType, false);
                cbbSmallApplyType.EditValue = Convert.ToInt32(ProInfo.ApplyType).ToString();
                // Fields are assigned directly and overwrite what is there, unlike FillPageValue,
                // which fills only empty boxes.
                txtWaybillNo.Text = ProInfo.WaybillNo;
                txtSendPeople.Text = ProInfo.SenderName;
                txtSendTelephoneNo.Text = ProInfo.SenderPhone;
                txtReceiverName.Text = ProInfo.ReceiverName;
                txtReceiverPhone.Text = ProInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProInfo.ReceiverAddress;
                // 运单详情- 物品种类
                GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                txtGoodsName.Text = ProInfo.GoodsName;
                //遗失组
                if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                {
                    // The label picks the layout: 遗失组 and 延误组 get value and reissue data, while
                    // 费用组 puts weights and amount into the shared boxes.
                    GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                    txtGoodsName.Text = ProInfo.GoodsName;
                    txtWorth.Text = ProInfo.Worth.ToString();
                    if (LbDeptName.Text == "遗失组")
                    {
                        var isReissue = ProInfo.IsReissue;
                        if (ProInfo.IsReissue == 1)
                            CheckBuFa.Checked = true;
                        TxtLogisticsCompany.Text = ProInfo.ReissueExpressCompany;
                        TxtLogisticsNo.Text = ProInfo.ReissueWaybillNo;
                    }
                }

                //费用组
                else if (LbDeptName.Text == "费用组")
                {
                    TxtGoodsSize.Text = ProInfo.CargoMeasurement;
                    txtWorth.Text = ProInfo.Weight.ToString();
                    // Amount is copied only when it has a value, so an unset amount leaves
                    // txtGoodsName with the goods name written just above.
                    if (ProInfo.Amount.HasValue)
                        txtGoodsName.Text = ProInfo.Amount.ToString();
                    var mon = ProInfo.ActualWeight;
                    TxtLogisticsCompany.Text = ProInfo.ActualWeight.ToString();
                }
                txtRemarks.Text = ProInfo.InquiryProcess;
                // 申请人及联系方式
                TxtApplyerNamePhone.Text = ProInfo.ApplyerPhone;
                //Assistant客服代赔
                if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                {
                    // The claim amount is copied unless the complaint type is unset, 2060 or 2061.
                    // The emptiness test on its text skips an amount that prints as empty.
                    if (!string.IsNullOrEmpty(ProInfo.ClaimAmount.ToString()))
                    {
                        txtApplyerPrice.Text = ProInfo.ClaimAmount.ToString();
                    }
                }
                //赔付账户类型
                lpAccountType.EditValue = ProInfo.AccordingType;
                TxtApplyerName.Text = ProInfo.AccountName;
                txtAlipayAccount.Text = ProInfo.AlipayAccount;
                //责任网点
                txtResponsStation.Text = ProInfo.LiabilityStationName;
                txtResponsStation.Tag = ProInfo.LiabilityStationCode;
                // A record that carries a responsible-station code locks the station box, and
                // FillPageValue then leaves it alone. Without a code the user may still choose a
                // station.
                if (!string.IsNullOrEmpty(ProInfo.LiabilityStationCode))
                {
                    txtResponsStation.Enabled = false;
                    layoutControlItem37.Enabled = false;
                }
                else
                {
                    txtResponsStation.Enabled = true;
                    layoutControlItem37.Enabled = true;
                }
                LblWorry.Text = "公诉遗失无价值无电话";

            }
            catch (Exception e)
            {
                // Any error shows a generic notice and logs only the exception message. Fields set
                // before the failure keep their values.
                CommonUI.ShowNoticeMessageBox("发件方跳转完善界面出错");
                Logger.Write("发件方跳转完善界面出错" + e.Message);
            }
        }

        /// <summary>
        /// 往单跳转
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToLost(ProblemApplyInfo ProInfo)
        {
            try
            {
                // AddType "ToLost" keeps the type-unchanged and sPerfect gates in force in
                // BtnSave_Click, since those gates skip only "ToDelay".
                AddType = "ToLost";
                applyInfoToLost = ProInfo;

                btnSubmit.Visible = true;
                BtnUpdate.Visible = false;
                btnReset.Visible = false;
                // 不能修改运单号
                layoutControlItem5.Enabled = false;
                lpFYComplaintType.Enabled = true;

                // The account-type list is loaded before lpAccountType receives the record's value
                // further down.
                InitAccountType();

                // Unlike completion mode, the give-up option is hidden.
                layoutControlItem27.ContentVisible = false;
                BtnGiveUp.Visible = false;

                txtWaybillNo.Text = ProInfo.WaybillNo;
                txtSendPeople.Text = ProInfo.SenderName;
                txtSendTelephoneNo.Text = ProInfo.SenderPhone;

                txtReceiverName.Text = ProInfo.ReceiverName;
                txtReceiverPhone.Text = ProInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProInfo.ReceiverAddress;

                GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                txtGoodsName.Text = ProInfo.GoodsName;

                //遗失组
                if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                {
                    GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                    txtGoodsName.Text = ProInfo.GoodsName;
                    txtWorth.Text = ProInfo.Worth.ToString();
                    if (LbDeptName.Text == "遗失组")
                    {
                        if (ProInfo.IsReissue == 1)
                            CheckBuFa.Checked = true;
                        TxtLogisticsCompany.Text = ProInfo.ReissueExpressCompany;
                        TxtLogisticsNo.Text = ProInfo.ReissueWaybillNo;
                    }
                }

                //费用组
                else if (LbDeptName.Text == "费用组")
                {
                    TxtGoodsSize.Text = ProInfo.CargoMeasurement;
                    txtWorth.Text = ProInfo.Weight.ToString();
                    if (ProInfo.Amount.HasValue)
                        txtGoodsName.Text = ProInfo.Amount.ToString();
                    TxtLogisticsCompany.Text = ProInfo.ActualWeight.ToString();
                }

                txtRemarks.Text = ProInfo.InquiryProcess;
                // 申请人及联系方式
                TxtApplyerNamePhone.Text = ProInfo.ApplyerPhone;

                if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                {
                    if (!string.IsNullOrEmpty(ProInfo.ClaimAmount.ToString()))
                    {
                        txtApplyerPrice.Text = ProInfo.ClaimAmount.ToString();
                    }
                }
                lpAccountType.EditValue = ProInfo.AccordingType;//赔付账户类型

                TxtApplyerName.Text = ProInfo.AccountName;
                txtAlipayAccount.Text = ProInfo.AlipayAccount;

                //责任网点
                txtResponsStation.Text = ProInfo.LiabilityStationName;
                txtResponsStation.Tag = ProInfo.LiabilityStationCode;
                if (!string.IsNullOrEmpty(ProInfo.LiabilityStationCode))
                {
                    txtResponsStation.Enabled = true;
                    layoutControlItem37.Enabled = true;
                }
                else
                {
                    txtResponsStation.Enabled = true;
                    layoutControlItem37.Enabled = true;
                }

                LblWorry.Text = "公诉延误转遗失";

                // The customer is reset to "0" with an empty name before the lookup.
                // searchCustomerInfo may overwrite it from VipResponse and return null, or return
                // records, in which case the first record's customer is used.
                CustomerCode = "0";
                CustomerName = "";

                IList<A_ProblemApply> wayBillList = searchCustomerInfo(ProInfo.WaybillNo);

                if (wayBillList != null && wayBillList.Count > 0)
                {
                    CustomerCode = wayBillList[0].CustomerCode;
                    CustomerName = wayBillList[0].CustomerName;
                }
                //初始化物品名称
                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                goodsList = new Business.Service.CommonDataService().getHpGoodsInfo(CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }
            catch (Exception e)
            {
                CommonUI.ShowNoticeMessageBox("发件方延误转遗失跳转申报界面出错");
                Logger.Write("发件方延误转遗失跳转申报界面出错" + e.Message);
            }
        }

        /// <summary>
        /// 快速赔付工单跳转申报界面
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToFast(ProblemApplyInfo ProInfo)
        {
            try
            {
                // AddType "ToFast" makes BtnSave_Click refuse the SmallApplyType of the fast-pay
                // record kept in fastProblemApplyInfo.
                AddType = "ToFast";
                fastProblemApplyInfo = ProInfo;

                btnSubmit.Visible = true;
                BtnUpdate.Visible = false;
                btnReset.Visible = false;

                InitAccountType();

                layoutControlItem27.ContentVisible = false;
                BtnGiveUp.Visible = false;
                // IsHuiche is set so the form can be submitted without pressing Enter in the
                // waybill box.
                IsHuiche = true;
                ComBoxHelper helper = new ComBoxHelper();
                // The big-type list is loaded here and no big type is preselected, so the
                // claim-amount copy below depends on what the list leaves selected.
                helper.InitBigTypeReport(null, lpFYComplaintType,true);

                txtWaybillNo.Text = ProInfo.WaybillNo;
                txtSendPeople.Text = ProInfo.SenderName;
                txtSendTelephoneNo.Text = ProInfo.SenderPhone;

                txtReceiverName.Text = ProInfo.ReceiverName;
                txtReceiverPhone.Text = ProInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProInfo.ReceiverAddress;

                GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                txtGoodsName.Text = ProInfo.GoodsName;

                //遗失组
                if (LbDeptName.Text == "遗失组")
                {

                    // Only 遗失组 gets value and reissue data in this mode. A fee-group label gets no
                    // fee fields.
                    GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                    txtGoodsName.Text = ProInfo.GoodsName;
                    txtWorth.Text = ProInfo.Worth.ToString();
                    if (LbDeptName.Text == "遗失组")
                    {
                        if (ProInfo.IsReissue == 1)
                            CheckBuFa.Checked = true;
                        TxtLogisticsCompany.Text = ProInfo.ReissueExpressCompany;
                        TxtLogisticsNo.Text = ProInfo.ReissueWaybillNo;
                    }
                }

                txtRemarks.Text = ProInfo.InquiryProcess;
                // 申请人及联系方式
                TxtApplyerNamePhone.Text = ProInfo.ApplyerPhone;

                if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                {
                    if (!string.IsNullOrEmpty(ProInfo.ClaimAmount.ToString()))
                    {
                        txtApplyerPrice.Text = ProInfo.ClaimAmount.ToString();
                    }
                }
                lpAccountType.EditValue = ProInfo.AccordingType;//赔付账户类型
                TxtApplyerName.Text = ProInfo.AccountName;
                txtAlipayAccount.Text = ProInfo.AlipayAccount;

                //责任网点
                txtResponsStation.Text = ProInfo.LiabilityStationName;
                txtResponsStation.Tag = ProInfo.LiabilityStationCode;
                // The responsible station stays editable whatever the record holds, so the user
                // may change it for the new report.
                txtResponsStation.Enabled = true;
                layoutControlItem37.Enabled = true;
                LblWorry.Text = "快速赔付转类型";
                // The small type is set to "-1", so the user has to pick a new small type before
                // submitting.
                cbbSmallApplyType.EditValue = "-1";

            } catch (Exception e)
            {
                CommonUI.ShowNoticeMessageBox("快速赔付工单跳转申报界面出错");
                Logger.Write("快速赔付工单跳转申报界面出错" + e.Message);
            }
        }

        /// <summary>
        /// 遗失转延误功能页面跳转后，初始化默认信息
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToDelay(ProblemApplyInfo ProInfo)
        {
            try
            {
                // AddType "ToDelay" exempts the form from the type-unchanged and sPerfect gates in
                // BtnSave_Click.
                AddType = "ToDelay";
                applyInfoToLost = ProInfo;
                btnSubmit.Visible = true;
                btnReset.Visible = false;
                BtnUpdate.Visible = false;

                //收件方运单号
                layoutControlItem5.Enabled = false;
                // The big-type selector is disabled, so the user cannot change the type this mode
                // loads.
                lpFYComplaintType.Enabled = false;
                //账户类型
                InitAccountType();
                layoutControlItem27.ContentVisible = false;
                BtnGiveUp.Visible = false;

                ComBoxHelper combox = new ComBoxHelper();
                // "004" is the same code GetProblemApplyInfoByWaybillNo sends for 延误组, so the type
                combox.InitBigType("004", lpFYComplaintType, false);

                txtWaybillNo.Text = ProInfo.WaybillNo;
                txtSendPeople.Text = ProInfo.SenderName;
                txtSendTelephoneNo.Text = ProInfo.SenderPhone;
                txtReceiverName.Text = ProInfo.ReceiverName;
                txtReceiverPhone.Text = ProInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProInfo.ReceiverAddress;

                GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                txtGoodsName.Text = ProInfo.GoodsName;

                //遗失组特有字段

                if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                {
                    GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                    txtGoodsName.Text = ProInfo.GoodsName;

                    txtWorth.Text = ProInfo.Worth.ToString();
                    if (LbDeptName.Text == "遗失组")
                    {
                        if ((ProInfo.IsReissue == 1))
                        {
                            CheckBuFa.Checked = true;
                        }
                        TxtLogisticsCompany.Text = ProInfo.ReissueExpressCompany;
                        TxtLogisticsNo.Text = ProInfo.ReissueWaybillNo;
                    }
                }
                else if (LbDeptName.Text == "费用组" )
                {
                    TxtGoodsSize.Text = ProInfo.CargoMeasurement;
                    // In 费用组 the boxes are reused: txtWorth holds Weight, txtGoodsName holds
                    txtWorth.Text = ProInfo.Weight.ToString();

                    // Amount is copied only when it has a value. Otherwise txtGoodsName keeps the
                    // goods name written above.
                    if (ProInfo.Amount.HasValue == true)
                    {
                        txtGoodsName.Text = ProInfo.Amount.ToString();
                    }

                    TxtLogisticsCompany.Text = ProInfo.ActualWeight.ToString();
                }

                //投递情况备注
                txtRemarks.Text = ProInfo.InquiryProcess;

                //申请人联系方式
                TxtApplyerNamePhone.Text = ProInfo.ApplyerPhone;

                // The claim-amount rule matches the other entry points: it is skipped for an unset
                // type and for 2060 and 2061.
                if (lpFYComplaintType.EditValue!=null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                {
                    if (!string.IsNullOrEmpty(ProInfo.ClaimAmount.ToString()))
                    {
                        txtApplyerPrice.Text = ProInfo.ClaimAmount.ToString();
                    }
                }
                lpAccountType.EditValue = ProInfo.AccordingType;
                TxtApplyerName.Text = ProInfo.AccountName;
                txtAlipayAccount.Text = ProInfo.AlipayAccount;

                txtResponsStation.Text = ProInfo.LiabilityStationName;
                txtResponsStation.Tag = ProInfo.LiabilityStationCode;
                // The responsible station stays editable even when the record supplies one.
                txtResponsStation.Enabled = true;
                layoutControlItem37.Enabled = true;
               LblWorry.Text = "公诉遗失转延误";
                // The small type is set to "-1", so the user has to choose a delay small type
                // before submitting.
                cbbSmallApplyType.EditValue = "-1";
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("发件方遗失转延误跳转申报界面出错");
                Logger.Write("发件方遗失转延误跳转申报界面出错" + ex.Message);
            }
        }
    }
}
