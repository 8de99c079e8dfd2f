/*
 * Fills the arbitration-office add form from a worry record or from JSON passed in by the caller,
 * and locks the fields that identify the record. SetValueByWorryFreeByWeb and
 * SetValueByWorryFreeToAo both load the worry record by id and keep it in _worryInfo. They build
 * the reply kept in replyInfo, show a status text mapped from the record's state code, and copy
 * fields either from the first consult record (state "5" with a match) or from the worry record
 * itself; the department text in LbDeptName decides which extra fields come over.
 * JumpAoReportByCHWeb starts from a waybill number and a serialized A_ProblemApply and fills only
 * the fields the JSON provides. All three catch any exception and hand it to
 * CommonUI.HandleUIException, so a failure part-way leaves the form partly filled.
 */
using CefSharp;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Client.ArbitrationOffice.Common;
using CRM.Client.ArbitrationOffice.UI.Resources;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Core.AopInterface;
using NORRAREL.Framework.Core.Entities;
using NORRAREL.Framework.Debug;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness.Battle;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Puts the form into worry mode for the record WorryId, prepares a reply with state "10",
        /// and fills the form. Unlike SetValueByWorryFreeToAo, it ends with a customer lookup by
        /// waybill, a goods autocomplete setup and a small-type refresh.
        /// </summary>
        public void SetValueByWorryFreeByWeb(string WorryId)
        {
            try
            {
                // These two flags are set before anything is loaded, so other members of the
                // control that read them see worry mode even if the load below throws.
                this.sWorryTo = "Worry";
                this.IsAddLook = true;
                // The record is kept in _worryInfo as well as in the local, and the state "5" test
                // further down reads the field rather than the local.
                var entity = this.GetArbitrationWorryInfo(WorryId);
                _worryInfo = entity;
                layoutControlItem41.ContentVisible = false;

                // A new reply object replaces any earlier one, so nothing from a previous record
                // carries over. Its ApplyID is the incoming WorryId string, not an id read back
                // from the loaded record.
                replyInfo = new ReplyContentInsert();
                replyInfo.ApplyID = WorryId;
                replyInfo.ReplyContent = "完善资料";
                replyInfo.State = "10";

                string LbVisible = "";
                // Maps the record's state codes "1" to "10" to fixed status texts. Any other code,
                // a null state or a null record leaves the text empty, which clears lblWorry.
                if (entity != null && entity.state != null)
                {
                    switch (entity.state)
                    {
                        case "1":
                            LbVisible = "预赔付待发件方完善";
                            break;
                        case "2":
                            LbVisible = "已赔付待发件方确认";
                            break;
                        case "3":
                            LbVisible = "正式上报";
                            break;
                        case "4":
                            LbVisible = "超时未完善系统撤销";
                            break;
                        case "5":
                            LbVisible = "无责撤销申请中";
                            break;
                        case "6":
                            LbVisible = "同意完结";
                            break;
                        case "7":
                            LbVisible = "撤销完结";
                            break;
                        case "8":
                            LbVisible = "超时未审核系统撤销";
                            break;
                        case "9":
                            LbVisible = "超时未确认系统撤销";
                            break;
                        case "10":
                            LbVisible = "发件方已完善";
                            break;
                    }
                }
                lblWorry.Text = LbVisible;
                // The responsible station and its layout item are disabled and the waybill is made
                // read-only, so on this path the waybill and station come only from the record.
                txtResponsStation.Enabled = false;
                layoutControlItem37.Enabled = false;
                txtWaybillNo.ReadOnly = true;
                // 为发件方资料完善提交下拉框赋值
                if (lpFYComplaintType.EditValue != null)
                {
                    // The complaint type is forced to "2060" only when the box already holds a
                    // value; an empty box stays empty here. The branches below overwrite it again
                    // whenever the record carries a type.
                    lpFYComplaintType.EditValue = "2060";

                }
                // Both EditValue and Text are cleared so no small type chosen earlier survives
                // into this record.
                cbbSmallApplyType.EditValue = null;
                cbbSmallApplyType.Text = string.Empty;
                // State "5" is the one case where the form is filled from a consult record instead
                // of from the worry record.
                if (_worryInfo != null && _worryInfo.state == "5")
                {
                    // Looks up consult records by the worry record's own id; only the first match
                    // is used.
                    var _WorryAOInfo = GetConsultInfoById(entity.id, null);
                    if (_WorryAOInfo != null && _WorryAOInfo.Count > 0)
                    {
                        var _applyInfo = _WorryAOInfo[0];


                        // The complaint type box takes the record's SmallApplyType and the
                        // small-type box its ApplyType. Because this comes before the value check
                        // further down, the record's type decides whether the value is copied.
                        lpFYComplaintType.EditValue = _applyInfo.SmallApplyType;

                        cbbSmallApplyType.EditValue = _applyInfo.ApplyType;
                        txtWaybillNo.Text = _applyInfo.WaybillNo;
                        txtSendPeople.Text = _applyInfo.SenderName;
                        txtSendTelephoneNo.Text = _applyInfo.SenderPhone;
                        txtReceiverName.Text = _applyInfo.ReceiverName;
                        txtReceiverPhone.Text = _applyInfo.ReceiverPhone;
                        txtReceiverAddress.Text = _applyInfo.ReceiverAddress;
                        GoodsTypeEdit.EditValue = _applyInfo.GoodsType;
                        // For the loss and delay groups these two fields are written again inside
                        // the branch below with the same values. For the fee group the goods name
                        // is replaced by the Amount field.
                        txtGoodsName.Text = _applyInfo.GoodsName;
                        //遗失组
                        if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                        {
                            GoodsTypeEdit.EditValue = _applyInfo.GoodsType;
                            txtGoodsName.Text = _applyInfo.GoodsName;

                            // The value is copied only for types other than "2060" and "2061".
                            // With a record whose SmallApplyType is "2061", txtWorth keeps
                            // whatever text it already had.
                            if (lpFYComplaintType.EditValue != null)
                            {
                                if (lpFYComplaintType.EditValue.ToString() != "2060" &&
                                    lpFYComplaintType.EditValue.ToString() != "2061")
                                {
                                    txtWorth.Text = _applyInfo.Worth.ToString();
                                }

                            }
                            // Internals amount and reissue details are filled only for the loss
                            // group, not for the delay group.
                            if (LbDeptName.Text == "遗失组")
                            {
                                // A nullable amount with no value leaves the internals field
                                // untouched instead of writing an empty string.
                                if (_applyInfo.InternalsAmount.HasValue)
                                {
                                    this.txtInternalsAmount.Text = _applyInfo.InternalsAmount.ToString();
                                }
                                // The reissue box is only ever checked here, never cleared: a
                                // record with IsReissue "0" or null leaves the box as it was.
                                if (_applyInfo.IsReissue != null)
                                    if (_applyInfo.IsReissue == "1")
                                        CheckBuFa.Checked = true;
                                TxtLogisticsCompany.Text = _applyInfo.ReissueExpressCompany;
                                TxtLogisticsNo.Text = _applyInfo.ReissueWaybillNo;
                            }

                        }
                        else if (LbDeptName.Text == "费用组")
                        {
                            // In the fee group the same controls carry different record fields:
                            // the size box gets CargoMeasurement, the value box gets Weight
                            // without any complaint-type check, the goods-name box gets Amount and
                            // the logistics-company box gets ActualWeight.
                            TxtGoodsSize.Text = _applyInfo.CargoMeasurement;
                            txtWorth.Text = _applyInfo.Weight.ToString();
                            txtGoodsName.Text = _applyInfo.Amount;
                            TxtLogisticsCompany.Text = _applyInfo.ActualWeight;
                        }
                        txtRemarks.Text = _applyInfo.InquiryProcess;
                        TxtApplyerNamePhone.Text = _applyInfo.ApplyerPhone;
                        // The price is copied only when the amount's text form is non-empty, so an
                        // amount with no value leaves txtApplyerPrice as it was.
                        if (!string.IsNullOrEmpty(_applyInfo.ClaimAmount.ToString()))
                        {
                            txtApplyerPrice.Text = _applyInfo.ClaimAmount.ToString();
                        }
                        lpAccountType.EditValue = _applyInfo.Accounttype;
                        TxtApplyerName.Text = _applyInfo.AccountName;
                        txtAlipayAccount.Text = _applyInfo.AlipayAccount;
                        txtResponsStation.Text = _applyInfo.LiabilityStationName;
                        // The station's display name goes to Text and its code to Tag, and later
                        // code in this class reads the code back from Tag.
                        txtResponsStation.Tag = _applyInfo.LiabilityStationCode;
                    }
                    else
                    {
                        // No consult record was found, so the form falls back to the worry
                        // record's own fields, as in the non-"5" branch, but without the station
                        // check.
                        txtWaybillNo.Text = entity.WaybillNo;
                        if (entity.applyType != null) lpFYComplaintType.EditValue = entity.applyType;
                        if (entity.smallApplyType != null) cbbSmallApplyType.EditValue = entity.smallApplyType;
                        // The price is the claim record's amount, taken only when it is non-null.
                        if (entity.claimAmount != null) txtApplyerPrice.Text = entity.claimAmount;
                        txtSendPeople.Text = entity.senderName;
                        txtSendTelephoneNo.Text = entity.senderPhone;
                        txtReceiverName.Text = entity.receiverName;
                        txtReceiverPhone.Text = entity.receiverPhone;
                        txtReceiverAddress.Text = entity.receiverAddress;
                        if (entity.goodsType != null) GoodsTypeEdit.EditValue = entity.goodsType;
                        txtGoodsName.Text = entity.goodsName;
                        txtResponsStation.Text = entity.applyerStationName;
                        txtResponsStation.Tag = entity.applyerStationCode;
                    }
                }
                //不为重新申请
                else
                {
                    // For every state other than "5" the form is filled straight from the worry
                    // record. Null-valued type fields are skipped so the combo boxes keep their
                    // current values.
                    txtWaybillNo.Text = entity.WaybillNo;
                    if (entity.applyType != null) lpFYComplaintType.EditValue = entity.applyType;
                    if (entity.smallApplyType != null) cbbSmallApplyType.EditValue = entity.smallApplyType;
                    if (entity.claimAmount != null) txtApplyerPrice.Text = entity.claimAmount;
                    txtSendPeople.Text = entity.senderName;
                    txtSendTelephoneNo.Text = entity.senderPhone;
                    txtReceiverName.Text = entity.receiverName;
                    txtReceiverPhone.Text = entity.receiverPhone;
                    txtReceiverAddress.Text = entity.receiverAddress;
                    if (entity.goodsType != null) GoodsTypeEdit.EditValue = entity.goodsType;
                    txtGoodsName.Text = entity.goodsName;
                    txtResponsStation.Text = entity.applyerStationName;
                    txtResponsStation.Tag = entity.applyerStationCode;
                    // The station check runs only in this branch and only when the station code is
                    // non-blank after trimming, so a Tag of "  " skips it. It gets the trimmed
                    // code and the trimmed waybill.
                    if (txtResponsStation.Tag != null && !string.IsNullOrEmpty(txtResponsStation.Tag.ToString().Trim()))
                    {
                        AbnormalStationText(txtResponsStation.Tag.ToString().Trim(), txtWaybillNo.Text.Trim());
                    }

                }

                // Customer code "0" and an empty name are the defaults used when the waybill
                // matches no customer. Otherwise the first match wins, even if several are
                // returned.
                CustomerCode = "0";
                CustomerName = string.Empty;
                // The waybill text read here is whatever the branches above left in the box.
                var customerList = searchCustomerInfo(txtWaybillNo.Text);
                if (customerList != null && customerList.Count > 0)
                {
                    CustomerCode = customerList[0].CustomerCode;
                    CustomerName = customerList[0].CustomerName;
                }
                // Autocomplete and the goods list are both built from the same customer code, user
                // station code and VipResponse, so the suggestions match the cached goodsList.
                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);

                //处理小类下拉列表显示
                ChangeBySmallType();
            }
            catch (System.Exception ex)
            {
                // Any failure above, including one from the record or customer lookups, ends here,
                // and the fields already written stay on the form.
                CommonUI.HandleUIException(ex);
            }

        }
        /// <summary>
        /// 由订单详情-客户查风跳转-订单客户查风发起-跳转创建客户查风
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="json"></param>
        public void JumpAoReportByCHWeb(string WaybillNo, string json)
        {
            // Pre-fills a new report from a waybill number and an optional JSON-serialized
            // A_ProblemApply; only non-empty JSON fields overwrite the form.
            try
            {
                txtWaybillNo.Text = WaybillNo;
                // The station lookup runs only for a trimmed waybill longer than 9 and at most 18
                // characters. A 10-character number triggers it; a 9-character one does not.
                if (!string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()) && this.txtWaybillNo.Text.Trim().Length > 9
                            && this.txtWaybillNo.Text.Trim().Length <= 18)
                {
                    this.InitStationInfo(this.txtWaybillNo.Text.Trim());
                }
                //处理页面数据
                if (!string.IsNullOrEmpty(json))
                {
                    // The JSON is read with Newtonsoft into A_ProblemApply. An empty or null
                    // string skips this whole block and leaves only the waybill and station
                    // filled.
                    A_ProblemApply jsonInfo = JsonConvert.DeserializeObject<A_ProblemApply>(json);
                    //物品类型
                    if (!string.IsNullOrEmpty(jsonInfo.GoodsType))
                    {
                        // Each field below is copied only when the JSON value is non-empty, so
                        // blank JSON fields never wipe what the form already shows.
                        GoodsTypeEdit.EditValue = jsonInfo.GoodsType;
                    }
                    //物品价值
                    if (lpFYComplaintType.EditValue != null)
                    {
                        // The value is handled only when the complaint type box already holds a
                        // type other than "2060" and "2061". This method does not set the type
                        // itself, so the outcome depends on the value already in the box.
                        if (lpFYComplaintType.EditValue.ToString() != "2060" &&
                            lpFYComplaintType.EditValue.ToString() != "2061")
                        {
                            if (jsonInfo.Worth != null)
                                txtWorth.Text = jsonInfo.Worth.ToString();

                            // When the JSON gives no value and the box is still blank, the area's
                            // standard value is used. An empty standard leaves the box blank.
                            if (string.IsNullOrEmpty(txtWorth.Text.Trim()))
                            {
                                //自动读取末端部门标准 
                                string AreaWorth = this.GetAreaWorth();
                                if (!string.IsNullOrEmpty(AreaWorth))
                                {
                                    this.txtWorth.Text = AreaWorth;
                                }
                            }
                        }
                    }
                    //发件方联系电话
                    if (!string.IsNullOrEmpty(jsonInfo.SenderPhone))
                    {
                        // Phone, receiver and address fields follow the same rule as goods type: a
                        // non-empty JSON value replaces the form text, an empty one is ignored.
                        this.txtSendTelephoneNo.Text = jsonInfo.SenderPhone;
                    }
                    //收件方联系电话
                    if (!string.IsNullOrEmpty(jsonInfo.ReceiverPhone))
                    {
                        this.txtReceiverPhone.Text = jsonInfo.ReceiverPhone;
                    }
                    //收件人
                    if (!string.IsNullOrEmpty(jsonInfo.ReceiverName))
                    {
                        this.txtReceiverName.Text = jsonInfo.ReceiverName;
                    }
                    //收件人地址
                    if (!string.IsNullOrEmpty(jsonInfo.ReceiverAddress))
                    {
                        this.txtReceiverAddress.Text = jsonInfo.ReceiverAddress;
                    }
                    //具体内容
                    if (!string.IsNullOrEmpty(jsonInfo.InquiryProcess))
                    {
                        this.txtRemarks.Text = jsonInfo.InquiryProcess;
                    }
                }

            }
            catch (Exception ex)
            {
                // A malformed JSON string throws during deserialization and is reported here,
                // after the waybill and station have already been set.
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// Fills the form for the worry record WorryId, using a reply read from JSON with its state
        /// forced to "3". It leaves the waybill locked and the search button off, and it does not
        /// run the customer lookup or small-type refresh that SetValueByWorryFreeByWeb runs.
        /// </summary>
        public void SetValueByWorryFreeToAo(string WorryId,string json)
        {
            try
            {
                this.sWorryTo = "Worry";
                IsAddLook = true;
                // The waybill is locked both through its Properties here and through ReadOnly
                // further down, and search is disabled so the waybill cannot be changed or looked
                // up again.
                this.txtWaybillNo.Properties.ReadOnly=true;
                BtnSearch.Enabled = false;

                PicList = new List<string>();
                var entity = this.GetArbitrationWorryInfo(WorryId);
                _worryInfo = entity;
                IList<PictureVoucher> replyPictureVoucher = new List<PictureVoucher>();
                // The whole reply, text and pictures included, comes from the caller's JSON.
                ReplyContentInsert ReplyJson = JsonConvert.DeserializeObject<ReplyContentInsert>(json);
                if (ReplyJson.ReplyPicList != null && ReplyJson.ReplyPicList.Count > 0)
                {
                    foreach (var item in ReplyJson.ReplyPicList)
                    {
                        PictureVoucher pv = new PictureVoucher();
                        pv.pictureUrl = item;
                        replyPictureVoucher.Add(pv);
                    }
                }
                // PicList ends up as the reply's own picture list, replacing the empty list
                // created above.
                PicList = ReplyJson.ReplyPicList;
                // State "3" and the worry record's id are stamped onto the reply whatever the JSON
                // held for them. The id comes from the loaded record, not from the WorryId string.
                ReplyJson.State = "3";
                ReplyJson.ApplyID = entity.id;
                replyInfo = ReplyJson;

                // Same state-to-text mapping as in SetValueByWorryFreeByWeb: codes "1" to "10" get
                // a text, anything else empties the label.
                string LbVisible = "";
                if (entity != null && entity.state != null)
                {
                    switch (entity.state)
                    {
                        case "1":
                            LbVisible = "预赔付待发件方完善";
                            break;
                        case "2":
                            LbVisible = "已赔付待发件方确认";
                            break;
                        case "3":
                            LbVisible = "正式上报";
                            break;
                        case "4":
                            LbVisible = "超时未完善系统撤销";
                            break;
                        case "5":
                            LbVisible = "无责撤销申请中";
                            break;
                        case "6":
                            LbVisible = "同意完结";
                            break;
                        case "7":
                            LbVisible = "撤销完结";
                            break;
                        case "8":
                            LbVisible = "超时未审核系统撤销";
                            break;
                        case "9":
                            LbVisible = "超时未确认系统撤销";
                            break;
                        case "10":
                            LbVisible = "发件方已完善";
                            break;
                    }
                }
                lblWorry.Text = LbVisible;
                txtResponsStation.Enabled = false;
                layoutControlItem37.Enabled = false;
                txtWaybillNo.ReadOnly = true;
                // 为发件方资料完善提交下拉框赋值
                if (lpFYComplaintType.EditValue != null)
                {
                    lpFYComplaintType.EditValue = "2060";

                }
                cbbSmallApplyType.EditValue = null;
                cbbSmallApplyType.Text = string.Empty;
                // Unlike SetValueByWorryFreeByWeb, this test reads _worryInfo.state without first
                // checking the record for null.
                if (_worryInfo.state == "5")
                {
                    // As in SetValueByWorryFreeByWeb, the first consult record for the worry id
                    // drives the form when one exists.
                    var _WorryAOInfo = GetConsultInfoById(entity.id, null);
                    if (_WorryAOInfo != null && _WorryAOInfo.Count > 0)
                    {
                        var _applyInfo = _WorryAOInfo[0];


                        lpFYComplaintType.EditValue = _applyInfo.SmallApplyType;

                        cbbSmallApplyType.EditValue = _applyInfo.ApplyType;
                        txtWaybillNo.Text = _applyInfo.WaybillNo;
                        txtSendPeople.Text = _applyInfo.SenderName;
                        txtSendTelephoneNo.Text = _applyInfo.SenderPhone;
                        txtReceiverName.Text = _applyInfo.ReceiverName;
                        txtReceiverPhone.Text = _applyInfo.ReceiverPhone;
                        txtReceiverAddress.Text = _applyInfo.ReceiverAddress;
                        GoodsTypeEdit.EditValue = _applyInfo.GoodsType;
                        txtGoodsName.Text = _applyInfo.GoodsName;
                        //遗失组
                        if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                        {
                            GoodsTypeEdit.EditValue = _applyInfo.GoodsType;
                            txtGoodsName.Text = _applyInfo.GoodsName;

                            // The value is skipped for complaint types "2060" and "2061", judged
                            // on the type just copied from the consult record.
                            if (lpFYComplaintType.EditValue != null)
                            {
                                if (lpFYComplaintType.EditValue.ToString() != "2060" &&
                                    lpFYComplaintType.EditValue.ToString() != "2061")
                                {
                                    txtWorth.Text = _applyInfo.Worth.ToString();
                                }

                            }
                            if (LbDeptName.Text == "遗失组")
                            {
                                if (_applyInfo.InternalsAmount.HasValue)
                                {
                                    this.txtInternalsAmount.Text = _applyInfo.InternalsAmount.ToString();
                                }
                                // The reissue box is set only when IsReissue is "1" and is
                                // otherwise left as it was.
                                if (_applyInfo.IsReissue != null)
                                    if (_applyInfo.IsReissue == "1")
                                        CheckBuFa.Checked = true;
                                TxtLogisticsCompany.Text = _applyInfo.ReissueExpressCompany;
                                TxtLogisticsNo.Text = _applyInfo.ReissueWaybillNo;
                            }

                        }
                        else if (LbDeptName.Text == "费用组")
                        {
                            // The fee group reuses the size, value, goods-name and
                            // logistics-company boxes for measurement, weight, amount and actual
                            // weight.
                            TxtGoodsSize.Text = _applyInfo.CargoMeasurement;
                            txtWorth.Text = _applyInfo.Weight.ToString();
                            txtGoodsName.Text = _applyInfo.Amount;
                            TxtLogisticsCompany.Text = _applyInfo.ActualWeight;
                        }
                        txtRemarks.Text = _applyInfo.InquiryProcess;

                        TxtApplyerNamePhone.Text = _applyInfo.ApplyerPhone;
                        // The claim amount is copied only when its text form is non-empty.
                        if (!string.IsNullOrEmpty(_applyInfo.ClaimAmount.ToString()))
                        {
                            txtApplyerPrice.Text = _applyInfo.ClaimAmount.ToString();
                        }
                        lpAccountType.EditValue = _applyInfo.Accounttype;
                        TxtApplyerName.Text = _applyInfo.AccountName;
                        txtAlipayAccount.Text = _applyInfo.AlipayAccount;
                        txtResponsStation.Text = _applyInfo.LiabilityStationName;
                        txtResponsStation.Tag = _applyInfo.LiabilityStationCode;
                    }
                    else
                    {
                        // Fallback when no consult record exists. The price here comes from the
                        // reply's ConsultPrice rather than the worry record's claim amount.
                        txtWaybillNo.Text = entity.WaybillNo;
                        if (entity.applyType != null) lpFYComplaintType.EditValue = entity.applyType;
                        if (entity.smallApplyType != null) cbbSmallApplyType.EditValue = entity.smallApplyType;
                        if (replyInfo.ConsultPrice != null) txtApplyerPrice.Text = replyInfo.ConsultPrice.ToString();
                        txtSendPeople.Text = entity.senderName;
                        txtSendTelephoneNo.Text = entity.senderPhone;
                        txtReceiverName.Text = entity.receiverName;
                        txtReceiverPhone.Text = entity.receiverPhone;
                        txtReceiverAddress.Text = entity.receiverAddress;
                        if (entity.goodsType != null) GoodsTypeEdit.EditValue = entity.goodsType;
                        txtGoodsName.Text = entity.goodsName;
                        txtResponsStation.Text = entity.applyerStationName;
                        txtResponsStation.Tag = entity.applyerStationCode;
                    }
                }
                //不为重新申请
                else
                {
                    // Non-"5" states fill from the worry record, again taking the price from the
                    // reply's ConsultPrice when it is set.
                    txtWaybillNo.Text = entity.WaybillNo;
                    if (entity.applyType != null) lpFYComplaintType.EditValue = entity.applyType;
                    if (entity.smallApplyType != null) cbbSmallApplyType.EditValue = entity.smallApplyType;
                    if (replyInfo.ConsultPrice != null) txtApplyerPrice.Text = replyInfo.ConsultPrice.ToString();
                    txtSendPeople.Text = entity.senderName;
                    txtSendTelephoneNo.Text = entity.senderPhone;
                    txtReceiverName.Text = entity.receiverName;
                    txtReceiverPhone.Text = entity.receiverPhone;
                    txtReceiverAddress.Text = entity.receiverAddress;
                    if (entity.goodsType != null) GoodsTypeEdit.EditValue = entity.goodsType;
                    txtGoodsName.Text = entity.goodsName;
                    txtResponsStation.Text = entity.applyerStationName;
                    txtResponsStation.Tag = entity.applyerStationCode;
                    // The station check runs only when the code stored in Tag is non-blank after
                    // trimming, and it gets the trimmed waybill.
                    if (txtResponsStation.Tag != null && !string.IsNullOrEmpty(txtResponsStation.Tag.ToString().Trim()))
                    {
                        AbnormalStationText(txtResponsStation.Tag.ToString().Trim(), txtWaybillNo.Text.Trim());
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures, including a JSON string that does not parse, are reported here and
                // leave whatever was already written on the form.
                CommonUI.HandleUIException(ex);
            }
        }

    }
}
