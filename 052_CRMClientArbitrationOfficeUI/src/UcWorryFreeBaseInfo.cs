/*
 * Shows one record passed to SetValue in a layout of editors and buttons. SetValue stores the
 * record, fills each lookup's item list before setting its value, and maps the state code to a
 * status label. It also checks for a linked complaint and queries the record's pictures. The
 * button handlers later read the stored record and picture list, so SetValue has to run before
 * they are useful. Each handler catches its own exceptions and reports them in a notice box or
 * through CommonUI.HandleUIException.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using C5.Common;
using C5.Common.Client;
using System;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness.ServicesCore;
using NORRAREL.WDGJ.Client.CommonBusiness.FranchiseeOperations;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcWorryFreeBaseInfo : UserControl
    {
        /// <summary>
        /// queryType and formUrl are read only by the two phone-button handlers, which pass them to
        /// GetPhone unchanged along with three zeros.
        /// </summary>
        public int queryType = 0;
        public string formUrl;
        /// <summary>
        /// Set by SetValue. The picture, material and phone handlers read its id and WaybillNo, and
        /// stay null until SetValue has received a non-null record.
        /// </summary>
        public ArbitrationWorrySearch ArbitrationWorryFreeInfo;
        /// <summary>
        /// 问题件原始照片
        /// </summary>
        private IList<ProblemApplyPicInfo> ProblemApplyPicInfo;
        public UcWorryFreeBaseInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound to the Load event in the designer but empty, so nothing is filled until a caller
        /// invokes SetValue.
        /// </summary>
        private void WorryFreeBaseInfo_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 赋值 
        /// </summary>
        /// <param name="worryInfo"></param>
        public void SetValue(ArbitrationWorrySearch worryInfo)
        {
            // Any exception ends the fill at that point and shows one generic notice. Controls
            // already filled keep their new values, and later ones keep their old values.
            try
            {
                // A null record returns at once, leaving the controls and the stored record
                // unchanged.
                if (worryInfo == null)
                    return;
                ArbitrationWorryFreeInfo = worryInfo;
                // When a revoke reason exists, the lookup is filled from RevokeReasonType, given
                // the reason as an int, and disabled. Otherwise its whole layout item is hidden. A
                // revokeReason that is not numeric makes Convert.ToInt32 throw, which lands in the
                // catch below.
                if (ArbitrationWorryFreeInfo .revokeReason !=null )
                {
                    this.lueRevokeReason.InitLookUpEdit(typeof(RevokeReasonType), true);
                    this.lueRevokeReason.EditValue =Convert.ToInt32(ArbitrationWorryFreeInfo .revokeReason);
                    this.lueRevokeReason.Enabled = false;
                } 
                else
                {
                    this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // Each lookup's list is filled before EditValue is assigned, so the assigned value
                // can match an item in the list. The second list is built with
                // worryInfo.applyType, so it is filled after the first type is known.
                new ComBoxHelper().InitBigType(null,LpBigApplyType, true, false);
                if (worryInfo.applyType != null)
                    LpBigApplyType.EditValue = worryInfo.applyType;
                new ComBoxHelper().InitApplyTypeNew(null, worryInfo.applyType, LpApplyType, true, false);
                if (worryInfo.smallApplyType != null)
                    LpApplyType.EditValue = worryInfo.smallApplyType;
                txtWaybillNo.Text = worryInfo.WaybillNo;
                txtSendPeople.Text = worryInfo.senderName;
                txtSendTelephoneNo.Text = worryInfo.senderPhone;
                this.txtReceiverName.Text = worryInfo.receiverName;
                txtReceiverPhone.Text = worryInfo.receiverPhone;
                this.txtReceiverAddress.Text = worryInfo.receiverAddress;
                this.TxtAccountNumber.Text = worryInfo.AccountNumber;
                new ComBoxHelper().InitTypesGoods(GoodsTypeEdit, true);
                if (worryInfo.goodsType != null)
                    GoodsTypeEdit.EditValue = worryInfo.goodsType;
                TxtWorth.Text = worryInfo.worth;
                // Only an exact "先行赔付" selects index 0. Null or any other text selects index 1,
                // the "退回" item.
                if(worryInfo.payStateName!=null && worryInfo.payStateName =="先行赔付")
                    RgCheckYiShiHandleType.SelectedIndex = 0;
                else
                    RgCheckYiShiHandleType.SelectedIndex = 1;
                TxtCompensationPrice.Text = worryInfo.claimAmount;
                // payTarget is converted to an int to match the keys from PaymentObjectInfo. A
                // non-numeric value throws into the catch.
                LpPaymentObject.InitLookUpEdit(typeof(PaymentObjectInfo), true);
                if (worryInfo.payTarget != null)
                    LpPaymentObject.EditValue = Convert.ToInt32(worryInfo.payTarget);
                txtResponsStation.Text = worryInfo.applyerStationName;
                this.TxtSendStation.Text = worryInfo.sendStationName;
                txtRemarks.Text = worryInfo.Remark;

                // The complaint link is checked by record id. When there is no link, the label
                // keeps whatever text it already had.
                if (new AoCommonHelper().GetHasAccusation(worryInfo .id))
                {
                    lbAccusation.Text = "【已投诉：该问题件与投诉存在关联】";
                }

                #region 投诉件预处理原因
                this.LpPrePaymentReason.InitLookUpEdit(typeof(PrePaymentReason), true);
                // Null or empty BeforeHandReason leaves the reason lookup blank. Any other value
                // must parse as an int.
                if (worryInfo.BeforeHandReason != null && worryInfo.BeforeHandReason != "")
                {
                    LpPrePaymentReason.EditValue = Convert.ToInt32(worryInfo.BeforeHandReason);
                }
                #endregion
                // The original-material button is hidden by default. Only state "10" below makes
                // it visible again.
                layoutControlItem17.ContentVisible = false;

                // State is compared as a string, so "1" through "11" each set a label text. Any
                // other value leaves the label unchanged.
                if (worryInfo.state != null)
                {
                    switch (worryInfo.state)
                    {
                        case "1":  //执行中
                            this.LbStateName.Text = "执行中";
                            break;
                        case "2":  //客服已审核
                            this.LbStateName.Text = "客服已审核";
                            break;
                        case "3":  //财务已审核
                            this.LbStateName.Text = "财务已审核";
                            break;
                        case "4":  //已撤销
                            this.LbStateName.Text = "已撤销";
                            break;
                        case "5":
                            this.LbStateName.Text = "已回复";
                            break;
                        case "6":  //已作废
                            this.LbStateName.Text = "已作废";
                            break;
                        case "7":  //已审批
                            this.LbStateName.Text = "已审批";
                            break;
                        case "8":
                            this.LbStateName.Text = "已上传";
                            break;
                        case "9":  // 时效件已审批
                            this.LbStateName.Text = "时效件已审批";
                            break;
                        case "10":  // 扫描件已上传
                            this.LbStateName.Text = "扫描件已上传";
                            layoutControlItem17.ContentVisible = true;
                            break;
                        case "11":
                            this.LbStateName.Text = "已关闭";
                            break;
                    }
                }
                // The picture button shows only when the service returns a list. A non-null empty
                // list still shows it, and the click handler then does nothing.
                BtnSearchImage.Visible = false;
                IList<ProblemApplyPicInfo> pics = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemApplyPicInfo>>((service) =>
             {
                 // Pictures are looked up by the record id and kept for BtnSearchImage_Click.
                 return service.FindApplyPictureByLiabilityReplyId(worryInfo.id);   //根据责任回复id查询问题件照片地址
             }, ModuleName.CRM);
                if (pics != null)
                {
                    BtnSearchImage.Visible = true;
                    ProblemApplyPicInfo = pics;
                }
            }
            catch
            {
                CommonUI.ShowNoticeMessageBox("加载数据异常！");
            }
        }

        /// <summary>
        /// 图片查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearchImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Every stored picture adds its PictureAddress to the list. The viewer title is
                // the waybill number followed by "-查询的图片列表".
                if (this.ProblemApplyPicInfo != null && ProblemApplyPicInfo.Count > 0)
                {
                    List<string> pathList = new List<string>();
                    foreach (var pic in ProblemApplyPicInfo)
                    {
                        pathList.Add(pic.PictureAddress);
                    }
                    if (pathList != null && pathList.Count > 0)
                    {
                        FrmPicShow p = new FrmPicShow();
                        p.ShowEdit(pathList, this.ArbitrationWorryFreeInfo.WaybillNo + "-查询的图片列表");
                    }
                }
            }
            catch
            {
                CommonUI.ShowNoticeMessageBox("查看问题件照片出错！");
            }
        }

        /// <summary>
        /// 查看资料详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZiLiaoDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty result from GetConsultInfoById shows the no-material notice.
                // Otherwise only the first item is used, and its pictures are queried by its own
                // Id.
                IList<A_ProblemApply> ProInfo = GetConsultInfoById(ArbitrationWorryFreeInfo.id);
                if (ProInfo != null && ProInfo.Count > 0)
                {
                    FrmUpdateArbitrationReportNew ReportNew = new FrmUpdateArbitrationReportNew();
                    IList<ProblemApplyPicInfo> picList = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemApplyPicInfo>>((service) =>
                    {
                        return service.FindApplyPictureByLiabilityReplyId(ProInfo[0].Id);
                    }, ModuleName.CRM);
                    // When that item has no pictures, no window opens and no message is shown.
                    if (picList != null && picList.Count > 0)
                    {
                        ReportNew.ShowWorryDataRevision(ProInfo[0], picList, "查看问题件上报");
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("该问题件没有原始资料！");
                }
            }
            catch
            {
                CommonUI.ShowNoticeMessageBox("查看资料详情出错！");
            }
        }

        //根据问题件编号查询问题件信息（预归档状态的）
        private IList<A_ProblemApply> GetConsultInfoById(string WorryId)
        {
            try
            {
                // The request URL is the configured "CRM" service address with
                // "ProblemApply/GetApplyInfosByCriteria" appended directly, and only the Id
                // criterion is set.
                string Service = ServiceConfigs.GetServiceElement("CRM").ServiceAddress;
                string Urlpath = Service + "ProblemApply/GetApplyInfosByCriteria";
                A_ProblemApplyCriterion Criteria = new A_ProblemApplyCriterion();
                Criteria.Id = WorryId;

                var objHpptest = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(Urlpath, Criteria);
                // A null response or any status other than "1" yields null. Exceptions are
                // reported and also yield null, so callers see one failure value for every case.
                if (objHpptest == null || (objHpptest != null && objHpptest.status != "1"))
                {
                    return null;
                }
                return objHpptest.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        ///  查看声明价值赔偿金额详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                AoCommonHelper helper = new AoCommonHelper();
                // The lookup uses the trimmed waybill text currently in the box, not the stored
                // record. When the result is null or has no items, nothing is shown.
                OrderGoodsInfoResponse result = helper.GetAreaWorth(this.txtWaybillNo.Text.Trim());
                if (result != null && result.Items!=null&&result.Items.Count>0)
                {
                    IList<MianxinOrderItemResponse> list = result.Items;
                    if (list != null && list.Count > 0)
                    {
                        string problemValue = string.Empty;   
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Each item becomes one line with a 1-based package number. For
                            // example, two items give lines starting "包裹：1; 物品名称：" and "包裹：2;
                            // 物品名称：", each ending in "\r\n".
                            problemValue +="包裹："+(i+1)+"; 物品名称："+list[i].itemName+",数量"+list [i].itemNumber +",声明价值："+list[i].itemValue+"\r\n";
                        }
                        if (!string.IsNullOrEmpty(problemValue))
                        {
                            FrmShowGoodsInfo FrmShowGoodsInfo = new FrmShowGoodsInfo();
                            FrmShowGoodsInfo.ProblemValue = problemValue;
                            FrmShowGoodsInfo.ShowDialog();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("查询不到数据！");
                        }
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("查询不到数据！");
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
            // Both phone buttons behave the same way. With a stored record whose id is non-empty,
            // one GetPhone call overwrites both the sender and receiver phone boxes, whichever
            // button was pressed.
            if (this.ArbitrationWorryFreeInfo != null && !string.IsNullOrEmpty(this.ArbitrationWorryFreeInfo.id))
            {
                AoCommonHelper helper = new AoCommonHelper();
                CRM.Service.ArbitrationOffice.Contract.AoPhoneResponseInfo result = helper.GetPhone(this.ArbitrationWorryFreeInfo.id, this.queryType,this.formUrl , 0, 0, 0);
                this.txtReceiverPhone.Text = result.ReceiverPhone;
                this.txtSendTelephoneNo.Text = result.SenderPhone;
            }
        }

        private void txtReceiverPhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same call and same overwrite of both boxes as the sender-phone button.
            if (this.ArbitrationWorryFreeInfo != null && !string.IsNullOrEmpty(this.ArbitrationWorryFreeInfo.id))
            {
                AoCommonHelper helper = new AoCommonHelper();
                CRM.Service.ArbitrationOffice.Contract.AoPhoneResponseInfo result = helper.GetPhone(this.ArbitrationWorryFreeInfo.id, this.queryType, this.formUrl, 0,0,0);
                this.txtReceiverPhone.Text = result.ReceiverPhone;
                this.txtSendTelephoneNo.Text = result.SenderPhone;
            }
        }
    }
}
