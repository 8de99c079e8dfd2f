/*
 * Fills a set of DevExpress editors with the values of one worry-free arbitration record and
 * offers several lookups around it. SetValue must run first. It stores the record in
 * ArbitrationWorryFreeInfo, binds each lookup list before selecting its value, sets the status
 * caption, and caches the record's pictures in ProblemApplyPicInfo. The button handlers read those
 * two fields later. They show the pictures, fetch the sender's completed data over encrypted HTTP,
 * list the goods items for the waybill, and re-query both phone numbers using the public queryType
 * and formUrl fields. Failures are reported through CommonUI notices and are not rethrown.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using C5.Common;
using C5.Common.Client;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.UI;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcWorryFreeBaseInfo : UserControl
    {
        /// <summary>
        /// queryType
        /// </summary>
        public int queryType;

        /// <summary>
        /// 请求的页面
        /// </summary>
        public string formUrl;

        /// <summary>
        /// 仲裁无忧
        /// </summary>
        public ArbitrationWorrySearch ArbitrationWorryFreeInfo;

        /// <summary>
        /// 仲裁图片
        /// </summary>
        private IList<ProblemApplyPicInfo> ProblemApplyPicInfo;

        public UcWorryFreeBaseInfo()
        {
            // Builds the layout and the controls and wires the Load, button-click and phone
            // ButtonClick handlers in the designer part of the class.
            InitializeComponent();
        }

        /// <summary>
        /// 无忧查看页面加载
        /// </summary>
        private void WorryFreeBaseInfo_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 显示仲裁无忧信息
        /// </summary>
        public void SetValue(ArbitrationWorrySearch worryInfo)
        {
            // A single try covers every step, so an exception from a binding, a Convert call or
            // the service call shows one generic notice and leaves the controls that were already
            // filled as they are.
            try
            {
                // A null record returns at once, keeping whatever record and control values an
                // earlier call left.
                if (worryInfo == null)
                    return;
                // The record is stored before any binding, so the button handlers can use it even
                // if a later step throws.
                ArbitrationWorryFreeInfo = worryInfo;

                // A revoke reason is shown only when present: the RevokeReasonType list is bound,
                // the value is selected and the editor is locked. Otherwise the whole layout item
                // is hidden.
                if (ArbitrationWorryFreeInfo.revokeReason != null)
                {
                    EnumBindHelper.InitLookUpEdit(lueRevokeReason, typeof(RevokeReasonType), true);
                    // Convert.ToInt32 throws FormatException on non-numeric text, which the outer
                    // catch turns into the load-failure notice.
                    lueRevokeReason.EditValue = Convert.ToInt32(ArbitrationWorryFreeInfo.revokeReason);
                    lueRevokeReason.Enabled = false;
                }
                else
                {
                    layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                //上报大类
                new ComBoxHelper().InitBigType(null, LpBigApplyType, true);
                // The small-type lookup that follows is initialised with this record's applyType
                // as an argument.
                if (worryInfo.applyType != null)
                    LpBigApplyType.EditValue = worryInfo.applyType;

                //上报小类
                new ComBoxHelper().InitApplyTypeNew(null, worryInfo.applyType, LpApplyType, true);
                if (worryInfo.smallApplyType != null)
                    LpApplyType.EditValue = worryInfo.smallApplyType;

                //运单号
                txtWaybillNo.Text = worryInfo.WaybillNo;
                //寄件人
                txtSendPeople.Text = worryInfo.senderName;
                //寄件电话
                txtSendTelephoneNo.Text = worryInfo.senderPhone;
                //收件人
                txtReceiverName.Text = worryInfo.receiverName;
                //收件电话
                txtReceiverPhone.Text = worryInfo.receiverPhone;
                //收货地址
                txtReceiverAddress.Text = worryInfo.receiverAddress;
                //支付宝账号
                TxtAccountNumber.Text = worryInfo.AccountNumber;
                //物品类型
                new ComBoxHelper().InitTypesGoods(GoodsTypeEdit, true);
                // As with the other lookups, a null value leaves the editor unselected. In the
                // pay-type radio below, index 0 is chosen only when payStateName is exactly 预赔付,
                // so null or any other name selects index 1.
                if (worryInfo.goodsType != null)
                    GoodsTypeEdit.EditValue = worryInfo.goodsType;
                //参考价值
                TxtWorth.Text = worryInfo.worth;
                //赔付类型
                if (worryInfo.payStateName != null && worryInfo.payStateName == "预赔付")
                    RgCheckYiShiHandleType.SelectedIndex = 0;
                else
                    RgCheckYiShiHandleType.SelectedIndex = 1;
                
                //赔付金额
                TxtCompensationPrice.Text = worryInfo.claimAmount;
                //赔付对象
                EnumBindHelper.InitLookUpEdit(LpPaymentObject, typeof(PaymentObjectInfo), true);
                // The pay target is stored as text and converted to the enum's int key.
                // Non-numeric text throws into the outer catch.
                if (worryInfo.payTarget != null)
                    LpPaymentObject.EditValue = Convert.ToInt32(worryInfo.payTarget);
                //认责网点
                txtResponsStation.Text = worryInfo.applyerStationName;
                //发件网点
                TxtSendStation.Text = worryInfo.sendStationName;
                //申请原因
                txtRemarks.Text = worryInfo.Remark;
                //预赔付原因
                EnumBindHelper.InitLookUpEdit(LpPrePaymentReason, typeof(PrePaymentReason), true);
                // Empty text is skipped as well as null, because Convert.ToInt32 would throw on an
                // empty string.
                if (worryInfo.BeforeHandReason != null && worryInfo.BeforeHandReason != "")
                {
                    LpPrePaymentReason.EditValue = Convert.ToInt32(worryInfo.BeforeHandReason);
                }

                // The completed-data button is hidden by default. Only state "10" shows it.
                layoutControlItem17.ContentVisible = false;

                if(worryInfo.state!=null)
                {
                    // Codes outside "1" to "11" match no case, so LbStateName keeps its previous
                    // text instead of being cleared.
                    switch (worryInfo.state)
                    {
                        case "1":
                            LbStateName.Text = "预赔付待发件方完善";
                            break;
                        case "2":
                            LbStateName.Text = "已赔付待发件方确认";
                            break;
                        case "3":
                            LbStateName.Text = "正式上报";
                            break;
                        case "4":
                            LbStateName.Text = "超时未完善系统撤销";
                            break;
                        case "5":
                            LbStateName.Text = "无责撤销申请中";
                            break;
                        case "6":
                            LbStateName.Text = "同意完结";
                            break;
                        case "7":
                            LbStateName.Text = "撤销完结";
                            break;
                        case "8":
                            LbStateName.Text = "超时未审核系统撤销";
                            break;
                        case "9":
                            LbStateName.Text = "超时未确认系统撤销";
                            break;
                        case "10":
                            LbStateName.Text = "发件方已完善";
                            // Only this state lets the user open the sender's completed data
                            // through BtnZiLiaoDetails.
                            layoutControlItem17.ContentVisible = true;
                            break;
                        case "11":
                            LbStateName.Text = "放弃完结";
                            break;
                    }
                }

                // The picture button stays hidden unless the query returns a list. An empty list
                // still shows it, but the click handler then does nothing because it requires
                // Count > 0.
                BtnSearchImage.Visible = false;
                // Pictures are looked up by the record id through the arbitration problem service
                // in the CRM module.
                IList<ProblemApplyPicInfo> list = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemApplyPicInfo>>(service => service.FindApplyPictureByLiabilityReplyId(worryInfo.id), ModuleName.CRM);
                if (list != null)
                {
                    BtnSearchImage.Visible = true;
                    ProblemApplyPicInfo = list;
                }
            }
            catch
            {
                CommonUI.ShowNoticeMessageBox("页面加载信息失败");
            }
        }

        /// <summary>
        /// 查看仲裁申请图片
        /// </summary>
        private void BtnSearchImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the address of each cached picture in order and opens them in one
                // viewer.
                if (ProblemApplyPicInfo != null && ProblemApplyPicInfo.Count > 0)
                {
                    List<string> source = new List<string>();
                    foreach (var info in ProblemApplyPicInfo)
                    {
                        source.Add(info.PictureAddress);
                    }

                    if (source != null && source.Count > 0)
                    {
                        FrmPicShow frm = new FrmPicShow();
                        // The caption joins the waybill number and a suffix, so waybill A100 gives
                        // "A100-仲裁无忧图片".
                        frm.ShowEdit(source, ArbitrationWorryFreeInfo.WaybillNo+ "-仲裁无忧图片");
                    }
                }
            }
            catch
            {
                CommonUI.ShowNoticeMessageBox("查看图片信息异常");
            }
        }

        /// <summary>
        /// 完善资料查看
        /// </summary>
        private void BtnZiLiaoDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // GetConsultInfoById returns null on any failure or non-zero status. That case and
                // an empty list both lead to the "not yet completed" notice. If
                // ArbitrationWorryFreeInfo is null because SetValue never ran, the dereference
                // throws into the catch.
                IList<A_ProblemApply> aPInfoList = GetConsultInfoById(ArbitrationWorryFreeInfo.id);
                if (aPInfoList != null && aPInfoList.Count > 0)
                {
                    //仲裁详情
                    A_ProblemApply ProInfo = aPInfoList[0];
                    FrmUpdateArbitrationReportNew frm_view = new FrmUpdateArbitrationReportNew();
                    //获取图片信息
                    IList<ProblemApplyPicInfo> pListInfo = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemApplyPicInfo>>(service => service.FindApplyPictureByLiabilityReplyId(ProInfo.Id), ModuleName.CRM);
                    // The revision form opens only when pictures exist for the first item's Id.
                    // Without them the click ends silently.
                    if (pListInfo != null && pListInfo.Count > 0)
                    {
                        frm_view.ShowWorryDataRevision(ProInfo, pListInfo, "fromMe");
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("该件发件方还未完善资料信息");
                }
            }
            catch
            {
                CommonUI.ShowNoticeMessageBox("完善资料信息查看失败");
            }
        }

        /// <summary>
        /// 查询完善资料信息
        /// </summary>
        private IList<A_ProblemApply> GetConsultInfoById(string WorryId)
        {
            try
            {
                // The base address comes from the ArbitrationOfficeService service configuration
                // entry, and the path is appended by plain concatenation. The configured address
                // therefore needs its trailing separator.
                var element = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");

                var baseAddress = element.ServiceAddress;
                var url = baseAddress + "claim/searchClaimMidById";
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = WorryId;

                // The criterion carries only the record id and is posted through
                // EncryptHttpHelper.
                BodyResponse<DataBody<A_ProblemApply>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(url, criterion);
                // Any status other than "0", or a missing response, yields null. A null Data on a
                // "0" status throws, is reported by HandleUIException, and also yields null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                return response.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                AoCommonHelper helper = new AoCommonHelper();
                //面信接口
                OrderGoodsInfoResponse orderGoodsInfoResponse =helper.GetAreaWorth(txtWaybillNo.Text.Trim());
                // A null response or an empty Items list ends the click with no message.
                if (orderGoodsInfoResponse!=null)
                {
                    if (orderGoodsInfoResponse.Items!=null&&orderGoodsInfoResponse.Items.Count>0)
                    {
                        IList<MianxinOrderItemResponse> itemResponses = orderGoodsInfoResponse.Items;
                        if (itemResponses!=null&&itemResponses.Count>0)
                        {
                            string strShowAreaValue = string.Empty;

                            for (int i = 0; i < itemResponses.Count; i++)
                            {
                                // Each item adds one line. For example, the first item named X
                                // with number 2 and value 50 adds "物品1:X,物品数量:2,物品价值:50" followed
                                // by CRLF.
                                strShowAreaValue = strShowAreaValue + "物品" + (i + 1) + ":" + itemResponses[i].itemName + ",物品数量:" + itemResponses[i].itemNumber + ",物品价值:" + itemResponses[i].itemValue + "\r\n";
                            }
                            if (!string.IsNullOrEmpty(strShowAreaValue))
                            {
                                FrmShowGoodsInfo frmShowGoodsInfo = new FrmShowGoodsInfo();
                                frmShowGoodsInfo.ProblemValue = strShowAreaValue;
                            // The dialog is modal, so the click returns only after the user closes
                            // it.
                            frmShowGoodsInfo.ShowDialog();
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("该单号无物品明细信息");
                            }
                        }                       
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("该单号无物品明细信息");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void txtSendTelephoneNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Nothing happens until SetValue has stored a record with a non-empty id.
            if (ArbitrationWorryFreeInfo != null && !string.IsNullOrEmpty(ArbitrationWorryFreeInfo.id))
            {
                //调用电话结果
                AoCommonHelper helper = new AoCommonHelper();
                // The lookup passes the id together with the caller-set queryType and formUrl. The
                // result overwrites both phone boxes, whichever button was pressed.
                AoPhoneResponseInfo phoneRes = helper.GetPhone(ArbitrationWorryFreeInfo.id, queryType, formUrl);
                txtReceiverPhone.Text = phoneRes.ReceiverPhone;
                txtSendTelephoneNo.Text = phoneRes.SenderPhone;
            }
        }

        private void txtReceiverPhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The receiver button reuses the sender handler with null arguments. That handler
            // never reads them, so either button refreshes both numbers.
            txtSendTelephoneNo_ButtonClick(null, null);
        }
    }
}
