/*
 * Fills the arbitration entry control with a dispute record so the sender can supply more
 * material, and fetches the goods attached to an application. Both fill methods load the record
 * through GetArbitrationWorryInfo, keep it in the shared _worryInfo field and put a reply object
 * in the shared replyInfo field. They then show a status label and lock the waybill and
 * responsible-station inputs. If the record's state equals State.Consultation and a consultation
 * row exists, the fields come from that row; otherwise they come from the record itself. The web
 * variant then looks up the customer by waybill and calls ChangeBySmallType, while the other
 * variant takes its reply and picture URLs from a JSON string. SearchAoGoodsInfos posts an
 * application id to the arbitration service and returns its goods items, or null on any failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.UI;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using CRM.Client.ArbitrationOffice.BusinessService;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.WinForms.Controls;
using NORRAREL.Framework.MVC.Controls;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using System.Dynamic;
using NORRAREL.Framework.Core;
using System.Linq.Expressions;
using NORRAREL.Framework.Client.CoreManager.AttachmentProcess;
using C5.CRM.Service.Contract;
using C5.CRM.Client.Common.Service;
using C5.Common;
using DevExpress.XtraEditors;
using NORRAREL.Framework.MVC;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager.AttachmentProcessAndShow;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 控制当日异议邮件补充资料，与网站申请逻辑有差异 专用
        /// </summary>
        public void SetValueByWorryFreeByWeb(string WorryId)
        {
            try
            {
                // The loaded record is kept in _worryInfo as well as the local dt, so the
                // consultation check below and any later member reading _worryInfo see the same
                // object.
                ArbitrationWorrySearch dt = GetArbitrationWorryInfo(WorryId);
                _worryInfo = dt;
                // Hides the layout item for the website supplement in this flow; only the content
                // is hidden, not the layout item itself.
                layoutControlItem41.ContentVisible = false;//补充资料（网站）

                #region 根据当前状态进行不同控制
                // Builds a fresh reply every call, replacing any earlier replyInfo. It is tied to
                // the incoming WorryId, with a fixed reply text and state code "10", which the
                // switch below labels as sender has completed.
                replyInfo = new ReplyContentInsert();
                replyInfo.ApplyID = WorryId;
                replyInfo.ReplyContent = "完善资料";
                replyInfo.State = "10";

                string state = "";
                if (dt != null && dt.state != null)
                {
                    // Maps the state codes "1" through "10" to display text. Any other code, or a
                    // null record or state, leaves the label empty rather than showing the raw
                    // code.
                    switch (dt.state)
                    {
                        case "1":
                            state = "预赔付待发件方完善";
                            break;
                        case "2":
                            state = "已赔付待发件方确认";
                            break;
                        case "3":
                            state = "正式上报";
                            break;
                        case "4":
                            state = "超时未完善系统撤销";
                            break;
                        case "5":
                            state = "无责撤销申请中";
                            break;
                        case "6":
                            state = "同意完结";
                            break;
                        case "7":
                            state = "撤销完结";
                            break;
                        case "8":
                            state = "超时未审核系统撤销";
                            break;
                        case "9":
                            state = "超时未确认系统撤销";
                            break;
                        case "10":
                            state = "发件方已完善";
                            break;
                    }
                }
                LblWorry.Text = state;

                //如果为正式发起的异议，不能修改责任站点等信息
                txtResponsStation.Enabled = false;
                // The waybill becomes read-only and the station box disabled before any value is
                // written, so the values filled in below cannot be edited here.
                txtWaybillNo.ReadOnly = true;
                #endregion


                //对报备类型进行默认赋值为服务报备，联动查询条件
                if (lpFYComplaintType.EditValue != null)
                {
                    // The report type is reset to code 2060 only when it already holds a value; a
                    // null EditValue stays null until the branches below set it.
                    lpFYComplaintType.EditValue = "2060";
                }
                // Both EditValue and Text are cleared so that no stale sub-type from an earlier
                // fill remains when a branch below leaves the sub-type unset.
                cbbSmallApplyType.EditValue = null;
                cbbSmallApplyType.Text = string.Empty;
                //如果协商过
                if (_worryInfo != null && _worryInfo.state == ((int)State.Consultation).ToString())//如果已经是协商
                {
                    // 取出当前异议下的咨询结果信息，覆盖基本信息中的内容
                    IList<A_ProblemApply> Applyinfo = GetConsultInfoById(dt.id, null);
                    // Only the first consultation row is used; later rows are ignored.
                    if (Applyinfo != null && Applyinfo.Count > 0)
                    {
                        A_ProblemApply applyInfo = Applyinfo[0];
                        // The report-type combo takes the row's SmallApplyType and the sub-type
                        // combo takes its ApplyType, crosswise to their names.
                        this.lpFYComplaintType.EditValue = applyInfo.SmallApplyType;//报备类型
                        this.cbbSmallApplyType.EditValue = applyInfo.ApplyType;
                        this.txtWaybillNo.Text = applyInfo.WaybillNo;
                        this.txtSendPeople.Text = applyInfo.SenderName;
                        this.txtSendTelephoneNo.Text = applyInfo.SenderPhone;
                        this.txtReceiverName.Text = applyInfo.ReceiverName;
                        this.txtReceiverPhone.Text = applyInfo.ReceiverPhone;
                        this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
                        this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
                        this.txtGoodsName.Text = applyInfo.GoodsName;
                        // The department label decides which extra fields are filled. The loss and
                        // delay groups get goods and worth, the loss group also gets internal
                        // amount and reissue details, and the fee group reuses the same boxes for
                        // other data.
                        if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                        {
                            this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
                            this.txtGoodsName.Text = applyInfo.GoodsName;
                            this.txtWorth.Text = applyInfo.Worth.ToString();//物品价值
                            if (LbDeptName.Text == "遗失组")
                            {
                                if (applyInfo.InternalsAmount != null)
                                {
                                    this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString();
                                }

                                // The reissue checkbox is only ever set to true here, never
                                // cleared, so a value left from an earlier fill survives when
                                // IsReissue is not "1".
                                if (applyInfo.IsReissue != null && applyInfo.IsReissue == "1") CheckBuFa.Checked = true;
                                this.TxtLogisticsCompany.Text = applyInfo.ReissueExpressCompany;//物流公司
                                this.TxtLogisticsNo.Text = applyInfo.ReissueWaybillNo;//物流编号
                            }
                        }
                        else if (LbDeptName.Text == "费用组")
                        {
                            // For the fee group the boxes carry different data than their names:
                            // txtWorth gets Weight, txtGoodsName gets Amount and
                            // TxtLogisticsCompany gets ActualWeight.
                            this.TxtGoodsSize.Text = applyInfo.CargoMeasurement;//物品尺寸
                            this.txtWorth.Text = applyInfo.Weight.ToString();//物品重量
                            this.txtGoodsName.Text = applyInfo.Amount;//物品数量
                            this.TxtLogisticsCompany.Text = applyInfo.ActualWeight;//物品实际
                        }
                        txtRemarks.Text = applyInfo.InquiryProcess;
                        this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;

                        //当报备类型不为  丢失/延误 时  该字段有值
                        if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                        {
                            // An empty string form of ClaimAmount leaves the price box with its
                            // previous text.
                            if (!string.IsNullOrEmpty(applyInfo.ClaimAmount.ToString()))
                            {
                                this.txtApplyerPrice.Text = applyInfo.ClaimAmount.ToString();
                            }
                        }
                        this.lpAccountType.EditValue = applyInfo.Accounttype;
                        this.TxtApplyerName.Text = applyInfo.AccountName;
                        this.txtAlipayAccount.Text = applyInfo.AlipayAccount;
                        // The station name goes to Text and its code to Tag; the station check
                        // further down reads the code from Tag.
                        this.txtResponsStation.Text = applyInfo.LiabilityStationName;
                        this.txtResponsStation.Tag = applyInfo.LiabilityStationCode;
                    }

                    else //如果不存在 取已有信息
                    {
                        // Consulted but no consultation row found: this falls back to the record's
                        // own fields, the same set as the non-consulted branch, but without the
                        // station check.
                        this.txtWaybillNo.Text = dt.WaybillNo;
                        // The type and sub-type are overwritten only when the record carries them,
                        // so the defaults set above otherwise remain.
                        if (dt.applyType != null) this.lpFYComplaintType.EditValue = dt.applyType;//报备类型
                        if (dt.smallApplyType != null) this.cbbSmallApplyType.EditValue = dt.smallApplyType;//报备小类
                        if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                        {
                            decimal clamAmount = (decimal)replyInfo.ConsultPrice;
                            // In this method the price box shows the record's claimAmount; the
                            // sibling method below shows the consult price from its JSON instead.
                            txtApplyerPrice.Text = dt.claimAmount;
                        }
                        this.txtSendPeople.Text = dt.senderName;
                        this.txtSendTelephoneNo.Text = dt.senderPhone;
                        this.txtReceiverName.Text = dt.receiverName;
                        this.txtReceiverPhone.Text = dt.receiverPhone;
                        this.txtReceiverAddress.Text = dt.receiverAddress;
                        if (dt.goodsType != null) this.GoodsTypeEdit.EditValue = dt.goodsType;
                        this.txtGoodsName.Text = dt.goodsName;
                        this.txtResponsStation.Text = dt.applyerStationName;//责任站点名称
                        this.txtResponsStation.Tag = dt.applyerStationCode;//责任站点编码
                    }
                }
                else//没协商 以已有的信息为准
                {
                    // When there has been no consultation, the record's existing data is taken as
                    // final.
                    this.txtWaybillNo.Text = dt.WaybillNo;
                    if (dt.applyType != null) this.lpFYComplaintType.EditValue = dt.applyType;
                    if (dt.smallApplyType != null) this.cbbSmallApplyType.EditValue = dt.smallApplyType;
                    //当报备类型不为  丢失/延误 时  该字段有值
                    if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                    {
                        decimal clamAmount = (decimal)replyInfo.ConsultPrice;
                        txtApplyerPrice.Text = dt.claimAmount;
                    }
                    this.txtSendPeople.Text = dt.senderName;
                    this.txtSendTelephoneNo.Text = dt.senderPhone;
                    this.txtReceiverName.Text = dt.receiverName;
                    this.txtReceiverPhone.Text = dt.receiverPhone;
                    this.txtReceiverAddress.Text = dt.receiverAddress;
                    if (dt.goodsType != null) this.GoodsTypeEdit.EditValue = dt.goodsType;
                    this.txtGoodsName.Text = dt.goodsName;
                    this.txtResponsStation.Text = dt.applyerStationName;//责任站点名称
                    this.txtResponsStation.Tag = dt.applyerStationCode;//责任站点编码

                    //如果存在责任站点编码 页面显示时默认进行一次校验
                    if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
                    {
                        AbnormalStationText(txtResponsStation.Tag.ToString().Trim(), txtWaybillNo.Text.Trim());
                    }
                }
                // The customer is reset to code "0" with an empty name before the lookup, so those
                // defaults stay when the waybill lookup returns nothing.
                CustomerCode = "0";
                CustomerName = string.Empty;
                // The lookup uses the waybill text as the branches left it, which may come from
                // the consultation row rather than from the record.
                IList<A_ProblemApply> info = searchCustomerInfo(txtWaybillNo.Text);
                if (info != null && info.Count > 0)
                {
                    CustomerCode = info[0].CustomerCode;
                    CustomerName = info[0].CustomerName;
                }

                // Runs last, after both type combos and the customer fields hold their final
                // values.
                ChangeBySmallType();
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps; fields already written keep their new
                // values.
                CommonUI.HandleUIException(ex);

            }
        }

        /// <summary>
        /// 普通控件 专用补充资料方法
        /// </summary>
        /// <param name="WorryId"></param>
        public void SetValueByWorryFreeToAo(string WorryId, string json)
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Unlike the web variant, this also locks the waybill editor's properties and
                // disables the search button, so the record cannot be swapped by a new search.
                txtWaybillNo.Properties.ReadOnly = true;
                BtnSearch.Enabled = false;
                // PicList is reset first and then replaced by the JSON's picture list, which may
                // be null if the JSON has none.
                PicList = new List<string>();

                ArbitrationWorrySearch dt = GetArbitrationWorryInfo(WorryId);
                _worryInfo = dt;


                sw.Stop();
                sw.Start();

                IList<PictureVoucher> PicInfo = new List<PictureVoucher>();

                // The reply here comes from the caller's JSON instead of being built fresh, so it
                // keeps whatever text, pictures and consult price the caller supplied.
                ReplyContentInsert rtInsert = JsonConvert.DeserializeObject<ReplyContentInsert>(json);
                if (rtInsert.ReplyPicList != null && rtInsert.ReplyPicList.Count > 0)
                {
                    foreach (var item in rtInsert.ReplyPicList)
                    {
                        PictureVoucher picInfo = new PictureVoucher();
                        picInfo.pictureUrl = item;
                        PicInfo.Add(picInfo);
                    }
                }

                PicList = rtInsert.ReplyPicList;
                // The state is forced to the State.inex code and ApplyID is set to the loaded
                // record's id rather than to the WorryId argument, before the reply is stored in
                // the shared replyInfo field.
                rtInsert.State = ((int)State.inex).ToString();
                rtInsert.ApplyID = dt.id;
                replyInfo = rtInsert;
                sw.Start();

                #region 根据当前状态进行不同控制
                string state = "";
                if (dt != null && dt.state != null)
                {
                    // Same code-to-label mapping as the web variant; unknown or null states leave
                    // the label empty.
                    switch (dt.state)
                    {
                        case "1":
                            state = "预赔付待发件方完善";
                            break;
                        case "2":
                            state = "已赔付待发件方确认";
                            break;
                        case "3":
                            state = "正式上报";
                            break;
                        case "4":
                            state = "超时未完善系统撤销";
                            break;
                        case "5":
                            state = "无责撤销申请中";
                            break;
                        case "6":
                            state = "同意完结";
                            break;
                        case "7":
                            state = "撤销完结";
                            break;
                        case "8":
                            state = "超时未审核系统撤销";
                            break;
                        case "9":
                            state = "超时未确认系统撤销";
                            break;
                        case "10":
                            state = "发件方已完善";
                            break;
                    }
                }
                LblWorry.Text = state;

                //如果为正式发起的异议，不能修改责任站点等信息
                txtResponsStation.Enabled = false;
                txtWaybillNo.ReadOnly = true;
                #endregion


                //对报备类型进行默认赋值为服务报备，联动查询条件
                if (lpFYComplaintType.EditValue != null)
                {
                    // As in the web variant, code 2060 is set only over an existing value, and the
                    // sub-type is then cleared.
                    lpFYComplaintType.EditValue = "2060";
                }
                cbbSmallApplyType.EditValue = null;
                cbbSmallApplyType.Text = string.Empty;

                //如果协商过
                if (_worryInfo.state == ((int)State.Consultation).ToString())//如果已经是协商
                {
                    // 取出当前异议下的咨询结果信息，覆盖基本信息中的内容
                    IList<A_ProblemApply> Applyinfo = GetConsultInfoById(dt.id, null);
                    if (Applyinfo != null && Applyinfo.Count > 0)
                    {
                        A_ProblemApply applyInfo = Applyinfo[0];
                        // The same crosswise mapping as before: the row's SmallApplyType goes to
                        // the type combo and its ApplyType to the sub-type combo.
                        this.lpFYComplaintType.EditValue = applyInfo.SmallApplyType;//报备类型     
                        this.cbbSmallApplyType.EditValue = applyInfo.ApplyType;
                        this.txtWaybillNo.Text = applyInfo.WaybillNo;
                        this.txtSendPeople.Text = applyInfo.SenderName;
                        this.txtSendTelephoneNo.Text = applyInfo.SenderPhone;
                        this.txtReceiverName.Text = applyInfo.ReceiverName;
                        this.txtReceiverPhone.Text = applyInfo.ReceiverPhone;
                        this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
                        this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
                        this.txtGoodsName.Text = applyInfo.GoodsName;
                        // The department-specific filling matches the web variant exactly,
                        // including the fee group's reuse of the worth, goods-name and
                        // logistics-company boxes.
                        if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                        {
                            this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
                            this.txtGoodsName.Text = applyInfo.GoodsName;
                            this.txtWorth.Text = applyInfo.Worth.ToString();//物品价值
                            if (LbDeptName.Text == "遗失组")
                            {
                                if (applyInfo.InternalsAmount != null)
                                {
                                    this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString();
                                }
                                if (applyInfo.IsReissue != null && applyInfo.IsReissue == "1") CheckBuFa.Checked = true;
                                this.TxtLogisticsCompany.Text = applyInfo.ReissueExpressCompany;//物流公司
                                this.TxtLogisticsNo.Text = applyInfo.ReissueWaybillNo;//物流编号
                            }
                        }
                        else if (LbDeptName.Text == "费用组")
                        {
                            this.TxtGoodsSize.Text = applyInfo.CargoMeasurement;//物品尺寸
                            this.txtWorth.Text = applyInfo.Weight.ToString();//物品重量
                            this.txtGoodsName.Text = applyInfo.Amount;//物品数量
                            this.TxtLogisticsCompany.Text = applyInfo.ActualWeight;//物品实际
                        }
                        txtRemarks.Text = applyInfo.InquiryProcess;
                        this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;

                        //当报备类型不为  丢失/延误 时  该字段有值
                        if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                        {
                            // The price box is overwritten only when the string form of
                            // ClaimAmount is not empty.
                            if (!string.IsNullOrEmpty(applyInfo.ClaimAmount.ToString()))
                            {
                                this.txtApplyerPrice.Text = applyInfo.ClaimAmount.ToString();
                            }
                        }
                        this.lpAccountType.EditValue = applyInfo.Accounttype;
                        this.TxtApplyerName.Text = applyInfo.AccountName;
                        this.txtAlipayAccount.Text = applyInfo.AlipayAccount;
                        this.txtResponsStation.Text = applyInfo.LiabilityStationName;
                        this.txtResponsStation.Tag = applyInfo.LiabilityStationCode;
                    }

                    else //如果不存在 取已有信息
                    {
                        this.txtWaybillNo.Text = dt.WaybillNo;
                        if (dt.applyType != null) this.lpFYComplaintType.EditValue = dt.applyType;//报备类型
                        if (dt.smallApplyType != null) this.cbbSmallApplyType.EditValue = dt.smallApplyType;//报备小类
                        if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                        {
                            // The price box shows the consult price from the caller's JSON, not
                            // the record's claimAmount, whenever the type code is neither 2060 nor
                            // 2061.
                            decimal clamAmount = (decimal)rtInsert.ConsultPrice;
                            txtApplyerPrice.Text = rtInsert.ConsultPrice.ToString();
                        }
                        this.txtSendPeople.Text = dt.senderName;
                        this.txtSendTelephoneNo.Text = dt.senderPhone;
                        this.txtReceiverName.Text = dt.receiverName;
                        this.txtReceiverPhone.Text = dt.receiverPhone;
                        this.txtReceiverAddress.Text = dt.receiverAddress;
                        if (dt.goodsType != null) this.GoodsTypeEdit.EditValue = dt.goodsType;
                        this.txtGoodsName.Text = dt.goodsName;
                        this.txtResponsStation.Text = dt.applyerStationName;//责任站点名称
                        this.txtResponsStation.Tag = dt.applyerStationCode;//责任站点编码
                    }
                }
                else//没协商 以已有的信息为准
                {
                    // With no consultation, the record's fields are used, then the station check
                    // runs on a non-blank code. Unlike the web variant, there is no customer
                    // lookup and no ChangeBySmallType call afterwards.
                    this.txtWaybillNo.Text = dt.WaybillNo;
                    if (dt.applyType != null) this.lpFYComplaintType.EditValue = dt.applyType;
                    if (dt.smallApplyType != null) this.cbbSmallApplyType.EditValue = dt.smallApplyType;
                    //当报备类型不为  丢失/延误 时  该字段有值
                    if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                    {
                        decimal clamAmount = (decimal)rtInsert.ConsultPrice;
                        txtApplyerPrice.Text = rtInsert.ConsultPrice.ToString();
                    }
                    this.txtSendPeople.Text = dt.senderName;
                    this.txtSendTelephoneNo.Text = dt.senderPhone;
                    this.txtReceiverName.Text = dt.receiverName;
                    this.txtReceiverPhone.Text = dt.receiverPhone;
                    this.txtReceiverAddress.Text = dt.receiverAddress;
                    if (dt.goodsType != null) this.GoodsTypeEdit.EditValue = dt.goodsType;
                    this.txtGoodsName.Text = dt.goodsName;
                    this.txtResponsStation.Text = dt.applyerStationName;//责任站点名称
                    this.txtResponsStation.Tag = dt.applyerStationCode;//责任站点编码

                    //如果存在责任站点编码 页面显示时默认进行一次校验
                    if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
                    {
                        AbnormalStationText(txtResponsStation.Tag.ToString().Trim(), txtWaybillNo.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // The progress display is hidden before the error is reported, so a failure does
                // not leave it showing; the web variant does not do this.
                HideProgress();
                CommonUI.HandleUIException(ex);

            }
        }

        /// <summary>
        /// 【查询当前申请单携带商品信息】
        /// </summary> 
        public List<AoGoodsInfo> SearchAoGoodsInfos(string applyId)
        {
            // The list stays null unless a successful response carries items. A call therefore
            // returns null for a missing response, a non-"0" status, absent items or an exception,
            // and callers must handle null.
            List<AoGoodsInfo> list = null;
            try
            {
                //请求服务
                string reqUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // The service base address comes from the "ArbitrationOfficeService" configuration
                // element, with the goods-by-application path added to it.
                string url = reqUrl + "arbitrageConsult/searchGoodsInfoByApplyId";
                A_ProblemApplyCriterion req = new A_ProblemApplyCriterion();
                // Only the Id of the criterion is set; the service looks up goods by this
                // application id.
                req.Id = applyId;
                BodyResponse<DataBody<AoGoodsInfo>> resp = EncryptHttpHelper.OpenHttpRequest<DataBody<AoGoodsInfo>, A_ProblemApplyCriterion>(url, req);
                // A status of "0" is treated as success; anything else returns null at once
                // without reading Data.
                if (resp == null || (resp != null && resp.status != "0"))
                {
                    return null;
                }
                if (resp != null && resp.Data != null && resp.Data.items != null)
                {
                    list = resp.Data.items;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with only its message and swallowed, so callers see just
                // a null result.
                Logger.Write("根据Id查询商品信息：" + ex.Message);
                return null;
            }
            return list;
        }
    }
}
