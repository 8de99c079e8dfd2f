/*
 * Fills the arbitration base-info search control from one problem-application record. It has two
 * variants: InterfaceSetValueNew reads the typed ProblemApplyInfoNew, and InterfaceSetValue reads
 * the string-typed ProblemApplyInfo. Both run in the same order: a department code selects the
 * category id passed to ComBoxHelper and decides which captions the shared goods/weight controls
 * get; then parties, stations, payment, remarks, dates, insurance, state and source labels are
 * written, and picList is filled last. Both write the same controls and picList, so the method
 * that runs last decides what is shown. The record fields, and pCProblemApplyResponse for the new
 * variant, must be set before calling.
 */
using CRM.Client.ArbitrationOffice.Business;
using C5.CRM.Client.Common;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 仲裁基础信息
    /// </summary>
    public partial class UcArbitrationOfficeBaseInfoSearch : UserControl
    {
        /// <summary>
        /// 接收新问题件基本信息（新）
        /// </summary>
        public void InterfaceSetValueNew()
        {
            // Without a record nothing is written, so every control keeps whatever an earlier call
            // left in it.
            if (this.ProblemApplyInfoNew == null) return;

            //运单业务类型
            if (!string.IsNullOrEmpty(ProblemApplyInfoNew.TagArray))
            {
                // The flag text from CommonDataDealHelper is appended to the waybill caption after
                // two spaces; when TagArray is empty the caption is not touched at all.
                this.layoutControlItem59.Text = "运单号  " + new CRM.Client.ArbitrationOffice.Business.CommonDataDealHelper().DealOrderFlagText(ProblemApplyInfoNew.TagArray);
            }

            txtWaybillNo.Text = ProblemApplyInfoNew.WaybillNo;

            string sCreaterDepartmentId = null;
            string sDeptName = null;
            // DealDepartmentId picks both the name later shown in labelControl1 and the id handed
            // to ComBoxHelper. Only 001, 004 and 003 are mapped; any other value leaves both null,
            // so the combos are initialised with a null department id and labelControl1 receives
            // null.
            if (ProblemApplyInfoNew.DealDepartmentId == "001")
            {
                sDeptName = "遗失组";
                sCreaterDepartmentId = "001";
                // Only the 001 branch calls initGoodsInfo and fills txtInsuranceAmount, and the
                // amount is written only when InternalsAmount has a value.
                initGoodsInfo();

                if (ProblemApplyInfoNew.InternalsAmount.HasValue)
                {
                    txtInsuranceAmount.Text = ProblemApplyInfoNew.InternalsAmount.ToString();
                }
            }
            else if (ProblemApplyInfoNew.DealDepartmentId == "004")
            {
                sDeptName = "延误组";
                sCreaterDepartmentId = "004";
            }
            else if (ProblemApplyInfoNew.DealDepartmentId == "003")
            {
                sDeptName = "费用组";
                sCreaterDepartmentId = "003";
            }

            //结案标记
            if (!string.IsNullOrEmpty(ProblemApplyInfoNew.isLevelUpName))
            {
                // An empty isLevelUpName leaves labelControl8 as it was; the label is never
                // cleared here.
                this.labelControl8.Text = ProblemApplyInfoNew.isLevelUpName;
            }

            //问题大类-小类-类型
            new ComBoxHelper().InitBigType(sCreaterDepartmentId, lpFYComplaintType, true, false);
            // The combo is passed to the helper before its EditValue is set. The value is written
            // as the integer's decimal text, so a SmallApplyType of 2060 becomes "2060"; a null
            // SmallApplyType leaves EditValue unchanged.
            if (ProblemApplyInfoNew.SmallApplyType != null)
                lpFYComplaintType.EditValue = ((int)(ProblemApplyInfoNew.SmallApplyType.Value)).ToString();

            //接单人名称
            if (ProblemApplyInfoNew.ProcessUserDate != null)
            {
                // The acceptor line appears only when ProcessUserDate is set; code and name are
                // joined by a dash and followed by the date in its ToString form.
                labelControl9.Text = "接单人：" + ProblemApplyInfoNew.ProcessUserCode
                + "-" + ProblemApplyInfoNew.ProcessUserName
                + ",接单时间:" + ProblemApplyInfoNew.ProcessUserDate;
            }

            // ApplyType fills the second combo the same way and, for two type codes, also relabels
            // the caption of textBox1.
            new ComBoxHelper().InitApplyTypeNew(sCreaterDepartmentId, null, cbbSmallApplyType, true, false);
            if (ProblemApplyInfoNew.ApplyType != null)
            {
                cbbSmallApplyType.EditValue = ((int)(ProblemApplyInfoNew.ApplyType.Value)).ToString();

                // Convert.ToInt32("664") is simply 664. Type 664 shows the shortage
                // quantity/weight in textBox1 and type 665 shows the outer-packaging damage name;
                // other types leave textBox1 and its caption unchanged.
                if ((int)(ProblemApplyInfoNew.ApplyType.Value) == Convert.ToInt32("664"))
                {
                    layoutControlItem1.Text = "短少数量/重量";
                    if (ProblemApplyInfoNew.shortQuantityWeight != null)
                    {
                        textBox1.Text = ProblemApplyInfoNew.shortQuantityWeight;
                    }
                }

                if ((int)(ProblemApplyInfoNew.ApplyType.Value) == Convert.ToInt32("665"))
                {
                    layoutControlItem1.Text = "外包装";
                    if (!string.IsNullOrEmpty(ProblemApplyInfoNew.internalWornTypeName))
                    {
                        textBox1.Text = ProblemApplyInfoNew.internalWornTypeName;
                    }
                }
            }

            // The reissue row is hidden first and shown only when IsReissue equals 1, so a row
            // made visible for an earlier record does not stay visible.
            layoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (ProblemApplyInfoNew.IsReissue == 1)
            {
                layoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            
            //退回标识
            if (!string.IsNullOrEmpty(ProblemApplyInfoNew.isRefundName))
            {
                // As with the level-up label, an empty isRefundName leaves lblRefund holding its
                // previous text.
                this.lblRefund.Text = ProblemApplyInfoNew.isRefundName;
            }
            //寄件人
            this.txtSendPeople.Text = ProblemApplyInfoNew.SenderName;
            this.txtSendTelephoneNo.Text = ProblemApplyInfoNew.SenderPhone;
            //收件人
            this.txtReceiverName.Text = ProblemApplyInfoNew.ReceiverName;
            this.txtReceiverPhone.Text = ProblemApplyInfoNew.ReceiverPhone;
            this.txtReceiverAddress.Text = ProblemApplyInfoNew.ReceiverAddress;


            //协商提交网点
            this.labelControl1.Text = sDeptName;
            this.TxtCustomerCode.Text = ProblemApplyInfoNew.CustomerCode;

            this.txtCustomerName.Text = ProblemApplyInfoNew.CustomerName;

            // 查询是否有举报
            if (ProblemApplyInfoNew != null && new AoCommonHelper().GetHasAccusation(ProblemApplyInfoNew.Id))
            {
                // GetHasAccusation is queried by Id on every call. A false result leaves
                // labAccusationFlag unchanged rather than clearing it.
                this.labAccusationFlag.Text = "已举报";
            }

            string ArbitrationPerfectType = string.Empty;
            // Only codes 1, 2 and 3 have display text. Any other non-empty code still writes the
            // label, as "智能仲裁:" with nothing after it. An empty code leaves labelControl6
            // unchanged.
            if (ProblemApplyInfoNew.ArbitrationPerfectType != null && !string.IsNullOrEmpty(ProblemApplyInfoNew.ArbitrationPerfectType))
            {
                switch (ProblemApplyInfoNew.ArbitrationPerfectType)
                {
                    case "1":
                        ArbitrationPerfectType = "人工补充完整";
                        break;
                    case "2":
                        ArbitrationPerfectType = "智能获取完整";
                        break;
                    case "3":
                        ArbitrationPerfectType = "获取不全";
                        break;
                    default:
                        break;
                }
                this.labelControl6.Text = "智能仲裁:" + ArbitrationPerfectType;
            }
           
            // TxtBranceApproveTime is cleared because it holds one of two things: the chip code
            // from the non-goods branch, or otherwise the customer received time, which is filled
            // further down only if the field is still empty.
            this.TxtBranceApproveTime.Text = string.Empty;
            // Departments 001 and 004 show goods type, goods name, transaction amount and reissue
            // company/number in these shared controls. Every other department, including an
            // unmapped one, reuses the same controls with captions for size, quantity, actual
            // weight and volume weight.
            if (ProblemApplyInfoNew.DealDepartmentId == "001" || ProblemApplyInfoNew.DealDepartmentId == "004")
            {
                //货物材积
                this.layoutControlItem28.Text = "货物类型";
                this.txtGoodsType.Text = ProblemApplyInfoNew.goodsTypeName;
                this.layoutControlItem12.Text = "货物名称";
                this.txtGoodsName.Text = ProblemApplyInfoNew.GoodsName;
                this.layoutControlItem13.Text = "交易金额";
                this.txtWorth.Text = ProblemApplyInfoNew.Worth.ToString();
                this.layoutControlItem18.Text = "补发公司";
                this.TxtLogisticsCompany.Text = ProblemApplyInfoNew.ReissueExpressCompany;
                this.TxtLogisticsNo.Text = ProblemApplyInfoNew.ReissueWaybillNo;
            }
            else
            {
                this.layoutControlItem28.Text = "货物尺寸";
                this.txtGoodsType.Text = ProblemApplyInfoNew.CargoMeasurement;
                this.layoutControlItem12.Text = "数量";
                this.txtGoodsName.Text = ProblemApplyInfoNew.Amount.ToString();
                this.layoutControlItem13.Text = "实际重量";
                this.txtWorth.Text = ProblemApplyInfoNew.Weight.ToString();
                this.layoutControlItem18.Text = "体积重量";
                // This branch does not write TxtLogisticsNo, so that field keeps the text from any
                // previous record.
                this.TxtLogisticsCompany.Text = ProblemApplyInfoNew.ActualWeight.ToString();

                if (!string.IsNullOrEmpty(ProblemApplyInfoNew.ChipCode))
                {
                    //芯片号
                    this.layoutControlItem4.Text = "芯片号";
                    this.TxtBranceApproveTime.Text = ProblemApplyInfoNew.ChipCode;
                }
            }

            //华东回应网点
            this.txtApplyerStation.Text = ProblemApplyInfoNew.ApplyerStationName;
            // Tag keeps the station id alongside the displayed name, so the id travels with the
            // control.
            this.txtApplyerStation.Tag = ProblemApplyInfoNew.ApplyerStationId;
            this.TxtApplyerUserName.Text = ProblemApplyInfoNew.ApplyerName;

            //赔付方式
            InitAccountType();
            this.lpAccountType.EditValue =ProblemApplyInfoNew.AccountType;
            this.TxtApplyerName.Text = ProblemApplyInfoNew.AccountName;
            this.txtAlipayAccount.Text = ProblemApplyInfoNew.AlipayAccount;
            this.txtApplyerPrice.Text = ProblemApplyInfoNew.ClaimAmount.ToString();

            // A null SubLiabilityStationCode falls back to the main liability station. Any
            // non-null code, even an empty string, selects the sub-station code and name instead.
            if (ProblemApplyInfoNew.SubLiabilityStationCode == null)
            {
                this.txtResponsStation.Tag = ProblemApplyInfoNew.LiabilityStationCode;
                this.txtResponsStation.Text = ProblemApplyInfoNew.LiabilityStationName;
            }
            else
            {
                this.txtResponsStation.Tag = ProblemApplyInfoNew.SubLiabilityStationCode;
                this.txtResponsStation.Text = ProblemApplyInfoNew.SubLiabilityStationName;
            }

            //客户备注
            string str = ProblemApplyInfoNew.InquiryProcess;
            // The remarks start as the inquiry text and are only rewritten for apply type 3308.
            this.TxtRemarks.Text = str;

            // A null ApplyType compares false, so only type 3308 with a non-empty CostDescribe
            // gets the cost station list.
            if (ProblemApplyInfoNew.ApplyType == 3308)
            {
                if (!string.IsNullOrEmpty(ProblemApplyInfoNew.CostDescribe))
                {
                    // CostDescribe is parsed as a JSON array of CostStationRequest. Malformed JSON
                    // makes JsonConvert throw, and nothing in this method catches it.
                    List<CostStationRequest> CostStationRequests = JsonConvert.DeserializeObject<List<CostStationRequest>>(ProblemApplyInfoNew.CostDescribe);

                    if (CostStationRequests != null && CostStationRequests.Count > 0)
                    {
                        string sCostStationRequests = string.Empty;
                        for (int i = 0; i < CostStationRequests.Count; i++)
                        {
                            // Each entry becomes one bracketed line numbered from 1, and the lines
                            // are appended after a line break to the inquiry text. Two entries,
                            // for example, give "[单号1:…]" and "[单号2:…]", each ending in \r\n. A
                            // null or empty array reassigns the unchanged inquiry text.
                            sCostStationRequests = sCostStationRequests +
                        "[单号" + (i + 1) + ":" + CostStationRequests[i].WaybillNo + ","
                        + "揽收/取件网点：" + CostStationRequests[i].SendStationId + "-"
                        + CostStationRequests[i].SendStationName + ",揽收/取件时间:"
                      + CostStationRequests[i].SendDate + "]" + "\r\n";

                        }
                        str = str + "\r\n" + sCostStationRequests;
                    }

                    this.TxtRemarks.Text = str;
                }
            }

            this.TxtCreateTime.Text = ProblemApplyInfoNew.ApplyDate.ToString();
            // The customer received time goes into this field only when no chip code was put there
            // above.
            if (string.IsNullOrEmpty(this.TxtBranceApproveTime.Text)) this.TxtBranceApproveTime.Text = ProblemApplyInfoNew.CustomerReceivedTime.ToString();
            // The test is on the string form of CustomerReceivedTime. When that form is non-empty,
            // the report field shows DelayDay under a delay-days caption and layoutControlItem4 is
            // relabelled: for types 679 and 1363 as the actual transfer-out time, otherwise as the
            // customer received time. When it is empty, the report field shows ToArbitrageTime and
            // keeps its caption.
            if (!string.IsNullOrEmpty(ProblemApplyInfoNew.CustomerReceivedTime.ToString()))
            {

                this.layoutControlItem15.Text = "延误天数";
                this.TxtReportTime.Text = ProblemApplyInfoNew.DelayDay.ToString();
                if (this.ProblemApplyInfoNew.ApplyType == 679
                    || this.ProblemApplyInfoNew.ApplyType == 1363)
                {
                    this.layoutControlItem4.Text = "实际转出时间";
                }
                else
                    this.layoutControlItem4.Text = "客户实际收到时间";
            }
            else
            {
                this.TxtReportTime.Text = ProblemApplyInfoNew.ToArbitrageTime.ToString();
            }

            // Convert.ToInt32 turns a null amount into 0, so the insured-value label is cleared
            // while TxtBaoJiaPrice keeps its previous text.
            if (Convert.ToInt32(ProblemApplyInfoNew.InsuranceAmount) > 0)
            {
                this.TxtBaoJiaPrice.Text = ProblemApplyInfoNew.InsuranceAmount.ToString();
                this.labelControl4.Text = "保价";
            }
            else
                this.labelControl4.Text = string.Empty;

            // The prefix is rebuilt on every call. States 21, 18 and 23 get fixed negotiation
            // wording; state 18, for example, yields "状态:协商撤销". Every other state appends
            // StateName as delivered.
            this.labelControl3.Text = "状态:";
            //存在已结案,给予标示协商中
            if (ProblemApplyInfoNew.State == 21
                || ProblemApplyInfoNew.State == 18
                || ProblemApplyInfoNew.State == 23)
            {
                switch (ProblemApplyInfoNew.State.ToString())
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
                this.labelControl3.Text = this.labelControl3.Text + ProblemApplyInfoNew.StateName;

            //上报次数
            this.labelControl2.Text = "上报次数" + ProblemApplyInfoNew.ApplyCount;

            if (ProblemApplyInfoNew.ApplySource != null && Convert.ToInt32(ProblemApplyInfoNew.ApplySource) == 3)
            {
                //来源无忧转仲裁
                this.labelControl5.Text = "无忧转仲裁";
            }

            this.labelControl5.Text = string.Empty;
            //客户工单
            if (ProblemApplyInfoNew.ApplySource != null && ProblemApplyInfoNew.ApplySource == "7" && (ProblemApplyInfoNew.SmallApplyType == 2060 || ProblemApplyInfoNew.SmallApplyType == 2061))
            {
                //来源客户问题件
                this.labelControl5.Text = "客户工单";
            }

            //问题件图片
            picList = new List<ProblemApplyPicInfo>();
            // This path takes pictures from the already loaded pCProblemApplyResponse instead of
            // querying by Id. When that list is null, picList stays a fresh empty list; otherwise
            // picList refers to the response's own list.
            if (pCProblemApplyResponse.ProblemApplyPicInfo != null)
            {
                IList<ProblemApplyPicInfo> _picList = pCProblemApplyResponse.ProblemApplyPicInfo;
                picList = _picList;
            }
        }

        /// <summary>
        /// 接收问题件基本信息
        /// </summary>
        public void InterfaceSetValue()
        {
            // The caption is built first and applied only if the flag helper added text, and then
            // it is also coloured red. Unlike the new path, no space separates the flag text from
            // 运单号.
            string type = "运单号";
            if (!string.IsNullOrEmpty(ProblemApplyInfo.TagArray))
            {
                //运单业务类型
                type += new CRM.Client.ArbitrationOffice.Business.CommonDataDealHelper().DealOrderFlagText(ProblemApplyInfo.TagArray);
            }
            if (type != "运单号")
            {
                this.layoutControlItem59.Text = type;
                this.layoutControlItem59.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            }

            txtWaybillNo.Text = ProblemApplyInfo.WaybillNo;

            string sCreaterDepartmentId = null;
            // The mapping runs the other way here: the department name decides the id. A name
            // other than these three leaves the id null, while labelControl1 still shows the raw
            // DeptName.
            if (ProblemApplyInfo.DeptName == "遗失组")
            {
                sCreaterDepartmentId = "001";
                initGoodsInfo();

                if (ProblemApplyInfo.InternalsAmount.HasValue)
                {
                    txtInsuranceAmount.Text = ProblemApplyInfo.InternalsAmount.ToString();
                }
            }
            else if (ProblemApplyInfo.DeptName == "延误组") sCreaterDepartmentId = "004";
            else if (ProblemApplyInfo.DeptName == "费用组") sCreaterDepartmentId = "003";
            //问题大类-小类-类型
            new ComBoxHelper().InitBigType(sCreaterDepartmentId, lpFYComplaintType, true, false);
            // Both combo values are assigned as the raw strings from ProblemApplyInfo, with no
            // numeric conversion and no null check.
            this.lpFYComplaintType.EditValue = ProblemApplyInfo.SmallApplyType;

            new ComBoxHelper().InitApplyTypeNew(sCreaterDepartmentId, null, cbbSmallApplyType, true, false);
            this.cbbSmallApplyType.EditValue = (ProblemApplyInfo.ApplyType);
            //寄件人
            this.txtSendPeople.Text = ProblemApplyInfo.SenderName;
            this.txtSendTelephoneNo.Text = ProblemApplyInfo.SenderPhone;
            //收件人
            this.txtReceiverName.Text = ProblemApplyInfo.ReceiverName;
            this.txtReceiverPhone.Text = ProblemApplyInfo.ReceiverPhone;
            this.txtReceiverAddress.Text = ProblemApplyInfo.ReceiverAddress;


            //协商提交网点
            this.labelControl1.Text = ProblemApplyInfo.DeptName;

            this.TxtCustomerCode.Text = ProblemApplyInfo.CustomerCode;
            //可编辑的下单客户名称
            this.txtCustomerName.Text = ProblemApplyInfo.CustomerName;
            this.TxtCustomerCode.Text = ProblemApplyInfo.CustomerCode;
            // 查询是否有举报
            if (ProblemApplyInfo != null && new AoCommonHelper().GetHasAccusation(ProblemApplyInfo.Id))
            {
                this.labAccusationFlag.Text = "已举报";
            }

            string ArbitrationPerfectType = string.Empty;
            if (ProblemApplyInfo.ArbitrationPerfectType != null && !string.IsNullOrEmpty(ProblemApplyInfo.ArbitrationPerfectType))
            {
                switch (ProblemApplyInfo.ArbitrationPerfectType)
                {
                    case "1":
                        ArbitrationPerfectType = "人工补充完整";
                        break;
                    case "2":
                        ArbitrationPerfectType = "智能获取完整";
                        break;
                    case "3":
                        ArbitrationPerfectType = "获取不全";
                        break;
                    default:
                        break;
                }
                this.labelControl6.Text = "智能仲裁:" + ArbitrationPerfectType;
            }
            // Cleared for the same reason as in the new path: the chip code or the received time
            // may fill it below.
            this.TxtBranceApproveTime.Text = string.Empty;
            //遗失组接收数据
            if (ProblemApplyInfo.DeptName == "遗失组" || ProblemApplyInfo.DeptName == "延误组")
            {
                //货物材积
                this.layoutControlItem28.Text = "货物类型";
                this.txtGoodsType.Text = ProblemApplyInfo.GoodsTypeName;
                this.layoutControlItem12.Text = "货物名称";
                this.txtGoodsName.Text = ProblemApplyInfo.GoodsName;
                this.layoutControlItem13.Text = "交易金额";
                this.txtWorth.Text = ProblemApplyInfo.Worth.ToString();
                this.layoutControlItem18.Text = "补发公司";
                this.TxtLogisticsCompany.Text = ProblemApplyInfo.ReissueExpressCompany;
                this.TxtLogisticsNo.Text = ProblemApplyInfo.ReissueWaybillNo;
            }
            else
            {
                this.layoutControlItem28.Text = "货物尺寸";
                this.txtGoodsType.Text = ProblemApplyInfo.CargoMeasurement;
                this.layoutControlItem12.Text = "数量";
                // Amount is assigned directly as text here, while the new path calls ToString on
                // it.
                this.txtGoodsName.Text = ProblemApplyInfo.Amount;
                this.layoutControlItem13.Text = "实际重量";
                this.txtWorth.Text = ProblemApplyInfo.Weight.ToString();
                this.layoutControlItem18.Text = "体积重量";
                this.TxtLogisticsCompany.Text = ProblemApplyInfo.ActualWeight.ToString();
                // Testing against "" and null is the same test as string.IsNullOrEmpty.
                if (ProblemApplyInfo.ChipCode != "" && ProblemApplyInfo.ChipCode != null)
                {
                    //芯片号
                    this.layoutControlItem4.Text = "芯片号";
                    this.TxtBranceApproveTime.Text = ProblemApplyInfo.ChipCode;
                }
            }

            //华东回应网点
            this.txtApplyerStation.Text = ProblemApplyInfo.ApplyerStationName;
            this.txtApplyerStation.Tag = ProblemApplyInfo.ApplyerStationId;
            this.TxtApplyerUserName.Text = ProblemApplyInfo.ApplyerName;

            //赔付方式
            InitAccountType();
            this.lpAccountType.EditValue = ProblemApplyInfo.Accounttype;
            this.TxtApplyerName.Text = ProblemApplyInfo.AccountName;
            this.txtAlipayAccount.Text = ProblemApplyInfo.AlipayAccount;
            this.txtApplyerPrice.Text = ProblemApplyInfo.ClaimAmount.ToString();

            if (ProblemApplyInfo.SubLiabilityStationCode == null)
            {
                this.txtResponsStation.Tag = ProblemApplyInfo.LiabilityStationCode;
                this.txtResponsStation.Text = ProblemApplyInfo.LiabilityStationName;
            }
            else
            {
                this.txtResponsStation.Tag = ProblemApplyInfo.SubLiabilityStationCode;
                this.txtResponsStation.Text = ProblemApplyInfo.SubLiabilityStationName;
            }

            //客户备注
            string str = ProblemApplyInfo.InquiryProcess;
            this.TxtRemarks.Text = str;

            // Type and state comparisons in this path are ordinal string comparisons such as
            // "3308", so only an exact textual match selects a branch.
            if (ProblemApplyInfo.ApplyType == "3308")
            {
                if (!string.IsNullOrEmpty(ProblemApplyInfo.CostDescribe))
                {
                    List<CostStationRequest> CostStationRequests = JsonConvert.DeserializeObject<List<CostStationRequest>>(ProblemApplyInfo.CostDescribe);

                    if (CostStationRequests != null && CostStationRequests.Count > 0)
                    {
                        string sCostStationRequests = string.Empty;
                        for (int i = 0; i < CostStationRequests.Count; i++)
                        {
                            sCostStationRequests = sCostStationRequests +
                        "[单号" + (i + 1) + ":" + CostStationRequests[i].WaybillNo + ","
                        + "揽收/取件网点：" + CostStationRequests[i].SendStationId + "-"
                        + CostStationRequests[i].SendStationName + ",揽收/取件时间:"
                      + CostStationRequests[i].SendDate + "]" + "\r\n";

                        }
                        str = str + "\r\n" + sCostStationRequests;
                    }

                    this.TxtRemarks.Text = str;
                }
            }

            // Creation and report times come from ApplyerDate and ZhuanReportDate here, where the
            // new path uses ApplyDate and ToArbitrageTime.
            this.TxtCreateTime.Text = ProblemApplyInfo.ApplyerDate;
            if (string.IsNullOrEmpty(this.TxtBranceApproveTime.Text)) this.TxtBranceApproveTime.Text = ProblemApplyInfo.CustomerReceivedTime;
            if (!string.IsNullOrEmpty(ProblemApplyInfo.CustomerReceivedTime))
            {

                this.layoutControlItem15.Text = "延误天数";
                this.TxtReportTime.Text = ProblemApplyInfo.DelayDay;
                if (this.ProblemApplyInfo.ApplyType == "679" || this.ProblemApplyInfo.ApplyType == "1363")
                {
                    this.layoutControlItem4.Text = "实际转出时间";
                }
                else
                    this.layoutControlItem4.Text = "客户实际收到时间";
            }
            else
            {
                this.TxtReportTime.Text = ProblemApplyInfo.ZhuanReportDate;
            }

            // Convert.ToInt32 parses the string. A null value becomes 0, which clears the
            // insured-value label.
            if (Convert.ToInt32(ProblemApplyInfo.InsuranceAmount) > 0)
            {
                this.TxtBaoJiaPrice.Text = ProblemApplyInfo.InsuranceAmount.ToString();
                this.labelControl4.Text = "保价";
            }
            else
                this.labelControl4.Text = string.Empty;

            // Same state wording as the new path, except that State is already a string, so the
            // switch compares it directly.
            this.labelControl3.Text = "状态:";
            //存在已结案,给予标示协商中
            if (ProblemApplyInfo.State == "21" || ProblemApplyInfo.State == "18" || ProblemApplyInfo.State == "23")
            {
                switch (ProblemApplyInfo.State)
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
                this.labelControl3.Text = this.labelControl3.Text + ProblemApplyInfo.StateName;

            //上报次数
            this.labelControl2.Text = "上报次数" + ProblemApplyInfo.ApplyCount;

            if (ProblemApplyInfo.ApplySource != null && Convert.ToInt32(ProblemApplyInfo.ApplySource) == 3)
            {
                //来源无忧转仲裁
                this.labelControl5.Text = "无忧转仲裁";
            }

            this.labelControl5.Text = string.Empty;
            //客户工单
            if (ProblemApplyInfo.ApplySource != null && ProblemApplyInfo.ApplySource == "7" && (ProblemApplyInfo.SmallApplyType == "2060" || ProblemApplyInfo.SmallApplyType == "2061"))
            {
                //来源客户问题件
                this.labelControl5.Text = "客户工单";
            }

            //问题件图片
            picList = new AoCommonHelper().getProblemApplyPicByApplyId(ProblemApplyInfo.Id);

        }
    }
}
