/*
 * Fills the arbitration detail controls of this user control from the problemApplyNew record. It
 * also reads the hasAccusation flag and the ArbWorrylist entries, and it looks up repeat-report
 * text through GetProblemApplyInfoByWaybillNo. ComBoxHelper fills the big-type and small-type
 * combos, and CommonDataDealHelper turns order tags into caption text. Several controls are
 * written more than once: captions and texts are reused according to department, apply type and
 * received time, so the last write in the method is the one the user sees. Any exception is caught
 * and logged, which leaves the controls filled only up to the failing step.
 */
using C5.CRM.Client.Common.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Response;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Core;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core.Extension;
namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    public partial class UcArbitrationOfficeBaseInfoSearchbyM : UserControl
    {
        #region 接口赋值（新）
        /// <summary>
        /// 接口赋值（新）
        /// </summary>
        public void InterfaceSetValueNew()
        {
            // problemApplyNew must be assigned before this is called; when it is null the method
            // returns without changing any control.
            if (this.problemApplyNew == null)
            {
                return;
            }
            // Every step below sits in one try block, so a failure such as bad JSON or a
            // non-numeric ApplySource skips all later assignments instead of throwing to the
            // caller.
            try
            {
                this.txtWaybillNo.Text = this.problemApplyNew.WaybillNo;//运单号
                this.txtisSettlement.Text = this.problemApplyNew.isSettlementMerchantName;

                // Both buttons are disabled first and then enabled only for states 11, 12 or 33,
                // so an enabled state from an earlier record cannot carry over when the control is
                // filled again.
                this.bntUrge.Enabled = false;
                this.btn_updateGoodsList.Enabled = false;//物品清单
                if (this.problemApplyNew.State == 12 || this.problemApplyNew.State == 11 || this.problemApplyNew.State == 33)//已受理或者已回复
                {
                    //催办按钮
                    this.bntUrge.Enabled = true;
                    //物品清单按钮
                    this.btn_updateGoodsList.Enabled = true;
                }
                // The goods list is hidden by default and is shown again only when
                // DealDepartmentId is "001" and SmallApplyType is 2060.
                this.layoutControlItem72.Visibility = LayoutVisibility.Never;//隐藏物品列表

                // initGoodsControls runs for every record, while initGoodsInfo below runs only for
                // department "001".
                initGoodsControls();//初始化货物控件
                //如果申请件类型为丢失 1  则取出物品清单
                //遗失组没有问题件类型
                if (this.problemApplyNew.DealDepartmentId == "001")
                {
                    initGoodsInfo();
                    if (this.problemApplyNew.SmallApplyType == 2060)
                    {
                        this.layoutControlItem72.Visibility = LayoutVisibility.Always;//展示物品列表
                    }

                    //金额展示
                    if (this.problemApplyNew.InternalsAmount.HasValue)
                    {
                        // The internal amount is written only when it has a value, so for a record
                        // without one textEdit1 keeps whatever text it already had.
                        this.textEdit1.Text = this.problemApplyNew.InternalsAmount.ToString();
                    }
                }
                //绑定大类 小类
                ComBoxHelper comHelp = new ComBoxHelper();
                // lpFYComplaintType gets its big-type list before its EditValue is assigned. The
                // selected big type is then passed to InitApplyTypeNew to fill cbbSmallApplyType
                // before ApplyType is selected further down.
                comHelp.InitBigType(null, this.lpFYComplaintType, true);
                if (this.problemApplyNew.SmallApplyType != null)
                {
                    // The nullable type is cast to int and then turned into a string, because the
                    // combos' EditValue is compared and set as string keys here.
                    this.lpFYComplaintType.EditValue = ((int)this.problemApplyNew.SmallApplyType.Value).ToString();
                }
                if (this.lpFYComplaintType.EditValue != null)
                {
                    // If SmallApplyType is null and the combo has no value, the small-type list is
                    // not rebuilt for this record.
                    comHelp.InitApplyTypeNew(null, this.lpFYComplaintType.EditValue.ToString(), this.cbbSmallApplyType, true);
                }
                if (this.problemApplyNew.ProcessUserDate != null)
                {
                    this.labelControl10.Text = "接单人：" + this.problemApplyNew.ProcessUserCode + "-" + this.problemApplyNew.ProcessUserName + ",接单时间:" + this.problemApplyNew.ProcessUserDate;
                }

                // The small type is selected only when both SmallApplyType and ApplyType are
                // present. For example, ApplyType 664 relabels layoutControlItem74 for shortage
                // and shows shortQuantityWeight, while 665 relabels it for outer packaging and
                // shows internalWornTypeName.
                if (this.problemApplyNew.SmallApplyType != null && this.problemApplyNew.ApplyType != null)
                {
                    this.cbbSmallApplyType.EditValue = ((int)this.problemApplyNew.ApplyType.Value).ToString();
                    if (this.problemApplyNew.ApplyType.Value == 664)//短少
                    {
                        this.layoutControlItem74.Text = "短少数量/重量";
                        if (this.problemApplyNew.shortQuantityWeight != null)
                        {
                            this.textEdit2.Text = this.problemApplyNew.shortQuantityWeight;
                        }
                    }

                    if (this.problemApplyNew.ApplyType.Value == 665)//破损
                    {
                        this.layoutControlItem74.Text = "外包装";
                        if (!string.IsNullOrEmpty(this.problemApplyNew.internalWornTypeName))
                        {
                            this.textEdit2.Text = this.problemApplyNew.internalWornTypeName;
                        }
                    }

                }
                // The refund label is set only when a name is present, so an empty name leaves the
                // previous text in place.
                if (!string.IsNullOrEmpty(problemApplyNew.isRefundName))
                {
                    this.lblRefund.Text = problemApplyNew.isRefundName;
                }

                // The reissue item is hidden first and shown only when IsReissue equals 1.
                layoutControlItem76.Visibility = LayoutVisibility.Never;
                if (problemApplyNew.IsReissue == 1)
                {
                    layoutControlItem76.Visibility = LayoutVisibility.Always;
                }

                this.txtSendPeople.Text = problemApplyNew.SenderName;
                this.txtSendTelephoneNo.Text = problemApplyNew.SenderPhone;
                this.txtReceiverName.Text = problemApplyNew.ReceiverName;
                this.txtReceiverPhone.Text = problemApplyNew.ReceiverPhone;
                this.txtReceiverAddress.Text = problemApplyNew.ReceiverAddress;
                this.txtCustomerCode.Text = problemApplyNew.CustomerCode;
                this.txtCustomerName.Text = problemApplyNew.CustomerName;
                //添加接单人

                if (this.problemApplyNew.ProcessUserDate != null)
                {
                    this.labelControl10.Text = "接单人：" + this.problemApplyNew.ProcessUserCode + "-" + this.problemApplyNew.ProcessUserName + ",接单时间:" + this.problemApplyNew.ProcessUserDate;
                }

                CommonDataDealHelper commonDataDealHelper = new CommonDataDealHelper();
                // The caption is reset to the base waybill text before any tag text is appended,
                // so calling the method again does not stack flag text or keep a flag from an
                // earlier record.
                layoutControlItem1.Text = "运单号";
                if (!string.IsNullOrEmpty(problemApplyNew.TagArray))
                {
                    // DealOrderFlagText turns TagArray into caption text. A non-empty result is
                    // appended to the caption and turns it red, and an empty result leaves the
                    // plain caption.
                    string strFlag = commonDataDealHelper.DealOrderFlagText(problemApplyNew.TagArray);
                    if (!string.IsNullOrEmpty(strFlag))
                    {
                        layoutControlItem1.Text = layoutControlItem1.Text + strFlag;
                        layoutControlItem1.AppearanceItemCaption.ForeColor = Color.Red;
                    }
                }

                // Only departments "001", "004" and "003" get a group name; any other id leaves
                // labelControl1 unchanged.
                if (problemApplyNew.DealDepartmentId == "001")
                {
                    this.labelControl1.Text = "遗失组";
                }
                else if (problemApplyNew.DealDepartmentId == "004")
                {
                    this.labelControl1.Text = "延误组";
                }
                else if (problemApplyNew.DealDepartmentId == "003")
                {
                    this.labelControl1.Text = "费用组";
                }


                string strArbitrationPerfect = string.Empty;
                // Types "1", "2" and "3" map to a completion description. Any other non-empty
                // value still writes the prefix to labelControl7, followed by an empty
                // description.
                if (this.problemApplyNew.ArbitrationPerfectType != null && !string.IsNullOrEmpty(this.problemApplyNew.ArbitrationPerfectType))
                {
                    switch (this.problemApplyNew.ArbitrationPerfectType)
                    {
                        case "1":
                            strArbitrationPerfect = "人工补充完整";
                            break;
                        case "2":
                            strArbitrationPerfect = "智能获取完整";
                            break;
                        case "3":
                            strArbitrationPerfect = "获取不全";
                            break;
                        default:
                            break;
                    }
                    this.labelControl7.Text = "智能仲裁:" + strArbitrationPerfect;
                }
                // For departments "001" and "004" the shared controls show goods type, goods name,
                // trade amount and the reissue company and waybill. Other departments reuse the
                // same controls and captions for measurement, quantity, weight and volume weight.
                if (this.problemApplyNew.DealDepartmentId == "001" || this.problemApplyNew.DealDepartmentId == "004")
                {
                    this.layoutControlItem28.Text = "货物类型";
                    this.txtGoodsType.Text = this.problemApplyNew.goodsTypeName;
                    this.layoutControlItem12.Text = "货物名称";
                    this.txtGoodsName.Text = this.problemApplyNew.GoodsName;
                    this.layoutControlItem13.Text = "交易金额";
                    this.txtWorth.Text = this.problemApplyNew.Worth.ToString();
                    this.layoutControlItem18.Text = "补发公司";//补发公司
                    this.TxtLogisticsCompany.Text = this.problemApplyNew.ReissueExpressCompany;
                    this.TxtLogisticsNo.Text = this.problemApplyNew.ReissueWaybillNo;
                }
                else
                {
                    //依次赋值
                    this.layoutControlItem28.Text = "货物尺寸";
                    this.txtGoodsType.Text = this.problemApplyNew.CargoMeasurement;
                    this.layoutControlItem12.Text = "数量";
                    this.txtGoodsName.Text = this.problemApplyNew.Amount.ToString();
                    this.layoutControlItem13.Text = "实际重量";
                    this.txtWorth.Text = this.problemApplyNew.Weight.ToString();
                    this.layoutControlItem18.Text = "体积重量";
                    this.TxtLogisticsCompany.Text = this.problemApplyNew.ActualWeight.ToString();

                    // A chip code, when present, takes over TxtBranceApproveTime. That is why the
                    // branch audit time is written further down only if the box is still empty.
                    if (!string.IsNullOrEmpty(this.problemApplyNew.ChipCode))
                    {
                        this.layoutControlItem4.Text = "芯片号";
                        this.TxtBranceApproveTime.Text = this.problemApplyNew.ChipCode;
                    }
                }
                this.txtApplyerStation.Text = this.problemApplyNew.ApplyerStationName;
                this.txtApplyerStation.Tag = this.problemApplyNew.ApplyerStationId;
                this.TxtApplyerUserName.Text = this.problemApplyNew.ApplyerName;
                // The account type list is initialised before AccountType is assigned, so that the
                // assigned value has a list to match against.
                InitAccountType();
                this.lpAccountType.EditValue = this.problemApplyNew.AccountType;
                this.TxtApplyerName.Text = this.problemApplyNew.AccountName;
                this.txtAlipayAccount.Text = this.problemApplyNew.AlipayAccount;
                this.txtApplyerPrice.Text = this.problemApplyNew.ClaimAmount.ToString();
                // A non-null sub-liability station takes precedence over the main liability
                // station, for both the displayed name and the code kept in Tag.
                if (this.problemApplyNew.SubLiabilityStationCode == null)
                {
                    this.txtResponsStation.Tag = this.problemApplyNew.LiabilityStationCode;
                    this.txtResponsStation.Text = this.problemApplyNew.LiabilityStationName;
                }
                else
                {
                    this.txtResponsStation.Tag = this.problemApplyNew.SubLiabilityStationCode;
                    this.txtResponsStation.Text = this.problemApplyNew.SubLiabilityStationName;
                }
                var subresult = this.problemApplyNew.InquiryProcess;
                this.TxtRemarks.Text = subresult;
                // For ApplyType 3308, CostDescribe is read as a JSON list of cost stations. Each
                // entry becomes one bracketed line with a 1-based index, so two entries append
                // "[...1...]" and "[...2...]" lines after a line break that follows the inquiry
                // text.
                if (this.problemApplyNew.ApplyType == 3308)
                {
                    if (!string.IsNullOrEmpty(this.problemApplyNew.CostDescribe))
                    {
                        string str = string.Empty;
                        // Malformed JSON makes DeserializeObject throw, which ends the method in
                        // the catch block, so none of the later fields are filled.
                        List<CostStationRequest> outData = JsonConvert.DeserializeObject<List<CostStationRequest>>(this.problemApplyNew.CostDescribe);
                        if (outData != null && outData.Count > 0)
                        {
                            for (int i = 0; i < outData.Count; i++)
                            {
                                str = str + "[单号" + (i + 1) + ":" + outData[i].WaybillNo + ",揽收/取件网点：" + outData[i].SendStationId + "-" + outData[i].SendStationName + ",揽收/取件时间:" + outData[i].SendDate + "]\r\n";
                            }
                            subresult += "\r\n" + str;
                        }
                        this.TxtRemarks.Text = subresult;
                    }
                }
                this.TxtCreateTime.Text = problemApplyNew.ApplyDate.ToString();//问题件申请时间
                // The branch audit time is written only when neither a chip code nor another value
                // already fills this box.
                if (string.IsNullOrEmpty(this.TxtBranceApproveTime.Text)) this.TxtBranceApproveTime.Text = problemApplyNew.BranchAuditTime.ToString();//站部审批时间

                this.TxtReportTime.Text = problemApplyNew.ToArbitrageTime.ToString();//上报时间
                this.TxtUpdateReportTime.Text = problemApplyNew.LastReportTime;

                // A customer received time overrides TxtBranceApproveTime again and reuses
                // TxtLogisticsNo for delay days, replacing any reissue waybill shown earlier.
                // ApplyType 679, 1363 or 682 selects the transfer-out caption, and every other
                // type gets the customer-received caption.
                if (this.problemApplyNew.CustomerReceivedTime != null)
                {
                    this.TxtBranceApproveTime.Text = this.problemApplyNew.CustomerReceivedTime.ToString();
                    this.layoutControlItem19.Text = "延误天数";
                    this.TxtLogisticsNo.Text = this.problemApplyNew.DelayDay.ToString();
                    if (this.problemApplyNew.ApplyType == 679 || this.problemApplyNew.ApplyType == 1363 || this.problemApplyNew.ApplyType == 682)
                    {
                        this.layoutControlItem4.Text = "实际转出时间";//实际转出时间
                    }
                    else
                        this.layoutControlItem4.Text = "客户实际收到时间";
                }

                // The accusation label is only ever set here, never cleared, so a false flag
                // leaves its existing text.
                if (hasAccusation)
                {
                    this.labAccusationFlag.Text = "已举报";
                }

                // The insurance label and price appear only when the amount converts to an integer
                // above zero; otherwise the label is cleared and TxtBaoJiaPrice is left untouched.
                if (Convert.ToInt32(problemApplyNew.InsuranceAmount) > 0)
                {
                    this.TxtBaoJiaPrice.Text = problemApplyNew.InsuranceAmount.ToString();
                    this.labelControl4.Text = "保价";
                }
                else
                    this.labelControl4.Text = string.Empty;

                // For states 21, 18 and 23 the negotiation text is appended to whatever
                // labelControl3 already shows. Every other state replaces the label with
                // StateName.
                if (this.problemApplyNew.State == 21 || this.problemApplyNew.State == 18 || this.problemApplyNew.State == 23)
                {
                    switch (this.problemApplyNew.State.ToString())
                    {
                        case "21":
                            this.labelControl3.Text = this.labelControl3.Text + "协商中";
                            break;
                        case "18":
                            this.labelControl3.Text = this.labelControl3.Text + "协商撤销";
                            break;
                        case "23":
                            this.labelControl3.Text = this.labelControl3.Text + "协商系统撤销";
                            break;
                    }

                }
                else
                    this.labelControl3.Text = problemApplyNew.StateName;
                textBox1.Text = "30";
                // When ApplyCount is above 1, LblWorryFreeLabel is filled from the waybill lookup.
                // Later branches for ApplySource 3, a non-empty worry-free list, or ApplySource
                // "7" can overwrite that text.
                if (Convert.ToInt32(problemApplyNew.ApplyCount) > 1)
                {
                    this.labelControl2.Text = "重复上报" + problemApplyNew.ApplyCount + "次";
                    LblWorryFreeLabel.Text = GetProblemApplyInfoByWaybillNo(problemApplyNew.WaybillNo);
                    this.LblWorryFreeLabel.ToolTip = this.LblWorryFreeLabel.Text;
                }
                else this.labelControl2.Text = "上报次数" + problemApplyNew.ApplyCount;
                // Only the exact value "Y" marks the record as paid, and only "0" in IsReply marks
                // it as replied; anything else, including null, clears the label.
                if (this.problemApplyNew.HaveToPay != null && this.problemApplyNew.HaveToPay == "Y")
                    this.labelControl5.Text = "已理赔";
                else
                    this.labelControl5.Text = "";
                //FYDR-30  客户中心仲裁列表详情中加客户回复标识
                if (this.problemApplyNew.IsReply != null && this.problemApplyNew.IsReply == "0")
                    this.labelControl6.Text = "已回复";
                else
                    this.labelControl6.Text = "";

                // layoutControlItem43 is hidden here and shown again only for ApplySource 3.
                // layoutControlItem39 is switched on for sources 3 and 4 but is never switched off
                // in this method.
                this.layoutControlItem43.ContentVisible = false;

                //判断申请来源是否是无忧转仲裁申请，如果是，则无忧仲裁标识列展示无忧 + 规则时效
                if (this.problemApplyNew.ApplySource != null && Convert.ToInt32(this.problemApplyNew.ApplySource) == 3)
                {
                    this.LblWorryFreeLabel.Text = "无忧转仲裁";
                    this.LblWorryFreeLabel.ToolTip = this.LblWorryFreeLabel.Text;

                    this.layoutControlItem39.ContentVisible = true;
                    this.layoutControlItem43.ContentVisible = true;
                }
                else
                {
                    if (this.problemApplyNew.ApplySource != null && Convert.ToInt32(this.problemApplyNew.ApplySource) == 4)
                    {
                        textBox1.Text = "30";
                        this.layoutControlItem39.ContentVisible = true;
                    }
                    //非无忧转仲裁申请，则无忧仲裁标识列展示仲裁状态 + 规则时效
                    IList<ArbitrationWorrySearch> dataDeal = this.ArbWorrylist;
                    if (dataDeal != null && dataDeal.Count > 0)
                    {
                        if (dataDeal[0] != null && dataDeal[0].state != null)
                        {
                            string worryStatus = "";
                            switch (dataDeal[0].state)
                            {
                                case "1":
                                    worryStatus = "预赔付待发件方完善";
                                    break;
                                case "2":
                                    worryStatus = "已赔付待发件方确认";
                                    break;
                                case "3":
                                    worryStatus = "正式上报";
                                    break;
                                case "4":
                                    worryStatus = "超时未完善系统撤销";
                                    break;
                                case "5":
                                    worryStatus = "无责撤销申请中";
                                    break;
                                case "6":
                                    worryStatus = "同意完结";
                                    break;
                                case "7":
                                    worryStatus = "撤销完结";
                                    break;
                                case "8":
                                    worryStatus = "超时未审核系统撤销";
                                    break;
                                case "9":
                                    worryStatus = "超时未确认系统撤销";
                                    break;
                                case "10":
                                    worryStatus = "发件方已完善";
                                    break;
                                case "11":
                                    worryStatus = "放弃完结";
                                    break;
                            }
                            if (dataDeal.Count > 0)
                            {
                                this.LblWorryFreeLabel.Text = "无忧状态:" + worryStatus + "(原价处理)";
                                this.LblWorryFreeLabel.ToolTip = this.LblWorryFreeLabel.Text;
                            }
                        }
                    }
                }
                // This check runs last, so for ApplySource "7" with SmallApplyType 2060 or 2061
                // the customer work-order text replaces every earlier value of LblWorryFreeLabel.
                if (this.problemApplyNew.ApplySource != null && this.problemApplyNew.ApplySource == "7" && (this.problemApplyNew.SmallApplyType == 2060 || this.problemApplyNew.SmallApplyType == 2061))
                {
                    this.LblWorryFreeLabel.Text = "客户工单";
                    this.LblWorryFreeLabel.ToolTip = this.LblWorryFreeLabel.Text;
                }


            }
            catch (Exception ex)
            {
                // The exception is logged with the initialisation error prefix and is not
                // rethrown, so controls already set keep their new values and the rest keep their
                // old ones.
                Logger.Write("处理界面初始化信息错误：" + ex);
            }
        }
        #endregion
    }
}
