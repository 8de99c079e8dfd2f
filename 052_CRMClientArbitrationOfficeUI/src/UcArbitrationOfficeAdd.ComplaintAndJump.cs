/*
 * Fills and configures the arbitration-report add form from data supplied by other screens and
 * services. Six private helpers each post a small JSON body to an address taken from the service
 * configuration, using EncryptHttpHelper, and unwrap the BodyResponse. Each helper returns null on
 * a status other than "0", on missing data, or on any exception, which it logs with the waybill
 * number. Four public entry points prepare the form for one kind of jump: a problem-package
 * report, a completion or intervention notice, a delay-to-loss transfer and a fast-compensation
 * ticket. Each entry point stores the incoming record or a mode marker in a field, shows or hides
 * buttons and layout items, then copies record values into the editors, with the department label
 * deciding which editors get which values. Every entry point catches its own exceptions and shows
 * a notice message instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.FileHelper.ABMExpress;

using CRM.Client.ArbitrationOffice.Business.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraBars.Docking;
using System.Collections;
using CRM.Service.ArbitrationOffice.Contract.ComplaintPayCenter;
using CRM.Client.ArbitrationOffice.Business.CommonClass;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 责任网点及投诉信息
        /// <summary>
        /// 获取催件新字段--揽件网点
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        private CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo GetCuiJianLiablityStationInfo(string businessId, string waybillNo)
        {
            // Asks the urge service for the station records of one urge record, requesting at most
            // two items. A station is returned only when exactly one item comes back, so zero
            // matches and two matches both end at the final return null. An exception, such as one
            // from a null items list, is caught and logged with the waybill number, and null is
            // returned.
            try
            {
                JObject jObject = new JObject();
                // businessId is sent as the urge id, and a limit of 2 is enough to tell a single
                // match from several.
                jObject["urgeId"] = businessId;
                jObject["limit"] = 2;

                // The base address comes from the named configuration element, and the endpoint
                // path is appended with its own leading slash.
                string serviceAddress = ServiceConfigs.GetServiceElement("NorrarelUrgeExpressApi").ServiceAddress;
                string strURL = serviceAddress + @"/v1/crmUrgeStation/getPage";

                BodyResponse<DataBody<CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo>> bodyResponse
                    = EncryptHttpHelper.OpenHttpRequest<DataBody<CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo>, JObject>(strURL, jObject);

                string sss = JsonConvert.SerializeObject("CuiLiablityInfo:" + JsonConvert.SerializeObject(bodyResponse));

                // Status "0" is the only status treated as success, and a null response also
                // returns null.
                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    if (bodyResponse.Data != null)
                    {
                        // Example: items.Count 1 returns items[0], while items.Count 2 skips this
                        // block and falls through to the final return null.
                        if (bodyResponse.Data.items.Count == 1)
                        {
                            CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo _LiablityStationInfo = bodyResponse.Data.items[0];
                            return _LiablityStationInfo;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("单号:" + waybillNo + "，GetCuiJianLiablityStationInfo查询失败：" + ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// 获取投诉新字段--责任网点
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        private CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo GetComplaintLiablityStationInfo(string businessId, string waybillNo)
        {
            // Follows the same request and unwrapping steps as the urge station lookup, but calls
            // the complaint service keyed by complaintId with complaintFlag 0. It also returns a
            // station only when the reply holds exactly one item.
            try
            {
                JObject jObject = new JObject();
                jObject["complaintId"] = businessId;
                jObject["complaintFlag"] = 0;

                string serviceAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddressNew").ServiceAddress;
                string strURL = serviceAddress + @"/v1/complaint/problem/getStation";

                BodyResponse<DataBody<CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo>> bodyResponse
                    = EncryptHttpHelper.OpenHttpRequest<DataBody<CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo>, JObject>(strURL, jObject);

                string sss = JsonConvert.SerializeObject("complaintLiablityInfo:" + JsonConvert.SerializeObject(bodyResponse));

                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    if (bodyResponse.Data != null)
                    {
                        // A reply with no items or with several returns no station; only a single
                        // item is accepted.
                        if (bodyResponse.Data.items.Count == 1)
                        {
                            CRM.Service.ArbitrationOffice.Contract.LiablityStationInfo _LiablityStationInfo = bodyResponse.Data.items[0];
                            return _LiablityStationInfo;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("单号:" + waybillNo + "，GetComplaintLiablityStationInfo查询失败：" + ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// 投诉图片
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private IList<CRM.Service.ArbitrationOffice.Contract.ComplaintPicInfo> GetComplaintPicInfo(string businessId, string waybillNo)
        {
            // Fetches the reply files of one complaint, asking for at most eight. Unlike the two
            // station lookups, it returns the whole items list with no count check.
            try
            {
                JObject jObject = new JObject();
                jObject["complaintId"] = businessId;
                jObject["limit"] = 8;

                string serviceAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddressNew").ServiceAddress;
                string strURL = serviceAddress + @"/v1/complaint/station/reply/file/list";

                BodyResponse<DataBody<CRM.Service.ArbitrationOffice.Contract.ComplaintPicInfo>> bodyResponse
                    = EncryptHttpHelper.OpenHttpRequest<DataBody<CRM.Service.ArbitrationOffice.Contract.ComplaintPicInfo>, JObject>(strURL, jObject);

                string sss = JsonConvert.SerializeObject("complaintPicInfo:" + JsonConvert.SerializeObject(bodyResponse));

                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    if (bodyResponse.Data != null)
                    {
                        // The list is handed back as it stands, so callers must handle both an
                        // empty list and null.
                        return bodyResponse.Data.items;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("单号:" + waybillNo + "，GetComplaintPicInfo查询失败：" + ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// 投诉快速索赔状态2641
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private CRM.Service.ArbitrationOffice.Contract.ComplaintProblemResponse GetComplaintClaimDetail(string businessId, string waybillNo)
        {
            // Reads the claim detail of one complaint by id, with complaintFlag 0, from the
            // general HTTP service element. Here Data is the ComplaintProblemResponse itself, not
            // a paged DataBody with items.
            try
            {
                JObject jObject = new JObject();
                jObject["id"] = businessId;
                jObject["complaintFlag"] = 0;

                string serviceAddress = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress;
                string strURL = serviceAddress + @"v1/crmPrepayment/getClaimDetail";

                BodyResponse<ComplaintProblemResponse> bodyResponse
                    = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemResponse, JObject>(strURL, jObject);

                string sss = JsonConvert.SerializeObject("complaintInfoClaim:" + bodyResponse);

                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    if (bodyResponse.Data != null)
                    {
                        // A non-null Data is returned as it is; null Data or a failed status gives
                        // null.
                        return bodyResponse.Data;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("单号:" + waybillNo + "，GetComplaintClaimDetail查询失败：" + ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// 获取催件投诉信息
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private CRM.Service.ArbitrationOffice.Contract.ComplaintProblemResponse GetComplaintCuiJianInfo(string businessId, string waybillNo)
        {
            // Fetches the urge-related complaint record by id from the urge service, and returns
            // Data only when the status is "0" and Data is present.
            try
            {
                JObject jObject = new JObject();
                jObject["id"] = businessId;

                string serviceAddress = ServiceConfigs.GetServiceElement("NorrarelUrgeExpressApi").ServiceAddress;
                string strURL = serviceAddress + @"/v1/crmUrgeExpress/getComplaintUrgeInfoById";

                BodyResponse<ComplaintProblemResponse> bodyResponse
                    = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemResponse, JObject>(strURL, jObject);

                string sss = JsonConvert.SerializeObject("complaintInfoCui:" + bodyResponse);

                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    if (bodyResponse.Data != null)
                    {
                        return bodyResponse.Data;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the waybill number and the method name, and the caller
                // receives null.
                Logger.Write("单号:" + waybillNo + "，GetComplaintCuiJianInfo查询失败：" + ex.ToString());
            }
            return null;
        }
        /// <summary>
        /// 投诉服务信息
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private CRM.Service.ArbitrationOffice.Contract.ComplaintProblemResponse GetComplaintProblemInfo(string businessId, string waybillNo)
        {
            // Fetches complaint problem data by id from the complaint service, using the same
            // status and null checks as the other helpers.
            try
            {
                JObject jObject = new JObject();
                jObject["id"] = businessId;

                string serviceAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddressNew").ServiceAddress;
                string strURL = serviceAddress + @"/v1/complaint/problem/getFront";

                BodyResponse<ComplaintProblemResponse> bodyResponse
                    = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemResponse, JObject>(strURL, jObject);

                string sss = JsonConvert.SerializeObject("complaintInfo:" + bodyResponse);

                if (bodyResponse != null && bodyResponse.status == "0")
                {
                    if (bodyResponse.Data != null)
                    {
                        return bodyResponse.Data;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("单号:" + waybillNo + "，GetComplaintProblemInfo查询失败：" + ex.ToString());
            }
            return null;
        }
        #endregion
        #region 问题件上报解决工单归属判断按钮隐藏问题
        /// <summary>
        /// 工单头部字段
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <param name="json"></param>
        public void AoAddByHeadlessPackage(string WaybillNo, string json)
        {
            // Prepares the form for a report that comes from a problem package. The steps run in
            // this order: set the mode, parse the optional JSON, lock the waybill, initialise VIP
            // data and station info, settle the worth editor, copy sender and receiver data, and
            // finally load phone data if the phone boxes are still empty.
            try
            {
                // spackType records this mode for code elsewhere in the control.
                spackType = "HeadlessPackage";
                A_ProblemApply aProblemApply = null;
                // An empty string skips deserialisation and leaves aProblemApply null. A null json
                // throws here and ends in the catch, which only shows the notice.
                if (json.Length > 0)
                {
                    aProblemApply = JsonConvert.DeserializeObject<A_ProblemApply>(json);
                }
                // An empty WaybillNo keeps whatever text the box already holds, and the box is
                // locked either way.
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    txtWaybillNo.Text = WaybillNo;
                }
                txtWaybillNo.Enabled = false;
                layoutControlItem6.Enabled = false;
                InitVip();
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // Only a trimmed number of 10 to 18 characters triggers the station lookup.
                    // For example, a 12-character number calls InitStationInfo, while a
                    // 9-character one does not. The untrimmed text is what gets passed.
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && (txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18))
                    {
                        InitStationInfo(txtWaybillNo.Text);
                    }
                }
                // This applies to star level 5 with a worth entered. If a type other than 2060 or
                // 2061 is chosen, worth becomes read-only. If the type is 2060 or 2061, or none is
                // chosen, worth is cleared and its read-only state is left unchanged. Any other
                // star level, or an empty worth, makes it editable.
                if (customerStarLevel == 5 && !string.IsNullOrEmpty(txtWorth.Text.Trim()))
                {
                    if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                    {
                        txtWorth.Properties.ReadOnly = true;
                    }
                    else
                    {
                        txtWorth.Text = string.Empty;
                    }
                }
                else
                {
                    txtWorth.Properties.ReadOnly = false;
                }
                // Only non-empty values from the parsed record overwrite the editors, so blank
                // values keep the text already shown.
                if (aProblemApply != null)
                {
                    if (!string.IsNullOrEmpty(aProblemApply.SenderName))
                    {
                        txtSendPeople.Text = aProblemApply.SenderName;
                    }
                    if (!string.IsNullOrEmpty(aProblemApply.ReceiverName))
                    {
                        txtReceiverName.Text = aProblemApply.ReceiverName;
                    }
                    if (!string.IsNullOrEmpty(aProblemApply.receiverAdrress))
                    {
                        txtReceiverAddress.Text = aProblemApply.receiverAdrress;
                    }
                }
                // Phone data is loaded only when a waybill is present, the layout item is shown,
                // and both phone boxes are empty, so phones already filled are never replaced.
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && this.layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                                                                    && string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim())
                                                                    && string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                {
                    initMobileInfo(1);
                }
            }
            catch (Exception ex)
            {
                // The exception is not logged here; the user only sees the notice.
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败");
            }
        }
        #endregion
        #region 问题件完善通知&干预助手 先保存再验证
        /// <summary>
        /// 问题件完善通知&干预助手
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficePerfectByFaJian(ProblemApplyInfo ProInfo)
        {
            try
            {
                // The incoming record is kept in applyInfoFaJian for later steps of this
                // completion mode.
                applyInfoFaJian = ProInfo;
                // 标识归属判断按钮是否展示 Y不展示 N展示
                labelControl7.Text = "Y";
                labelControl7.Visible = false;
                // Only the submit and give-up buttons are offered in this mode; update and reset
                // are hidden.
                btnSubmit.Visible = true;
                BtnUpdate.Visible = false;
                btnReset.Visible = false;
                // 不能修改运单号
                layoutControlItem5.Enabled = false;
                // Both type editors stay enabled, so the user can change the big and small type of
                // the record.
                lpFYComplaintType.Enabled = true;
                cbbSmallApplyType.Enabled = true;

                layoutControlItem27.ContentVisible = true;
                BtnGiveUp.Visible = true;

                //初始化大类型按钮
                lpFYComplaintType.EditValue = Convert.ToInt32(ProInfo.SmallApplyType).ToString();
                //初始化小申请类型
                ComBoxHelper helper = new ComBoxHelper();
                // The small-type list is built from the big type assigned just above, so that
                // assignment must come first. The small type is selected only after the list
                // exists.
                helper.InitApplyTypeNew(null, lpFYComplaintType.EditValue.ToString(), cbbSmallApplyType, false);
                // ApplyType is turned into integer text, the same form used for the big type,
                // before it is selected.
                cbbSmallApplyType.EditValue = Convert.ToInt32(ProInfo.ApplyType).ToString();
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
                    // For the loss and delay groups, goods type and name are written again and
                    // worth is filled. Only the loss group also carries reissue data.
                    GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                    txtGoodsName.Text = ProInfo.GoodsName;
                    txtWorth.Text = ProInfo.Worth.ToString();
                    if (LbDeptName.Text == "遗失组")
                    {
                        var isReissue = ProInfo.IsReissue;
                        // Only IsReissue 1 checks the box; any other value leaves it as it was.
                        if (ProInfo.IsReissue == 1)
                            CheckBuFa.Checked = true;
                        TxtLogisticsCompany.Text = ProInfo.ReissueExpressCompany;
                        TxtLogisticsNo.Text = ProInfo.ReissueWaybillNo;
                    }
                }

                //费用组
                else if (LbDeptName.Text == "费用组")
                {
                    // The fee group reuses editors for other values. The size box gets
                    // CargoMeasurement, the worth box gets Weight, the goods-name box gets Amount
                    // when present, and the logistics-company box gets ActualWeight. Departments
                    // outside these three groups fill none of these editors.
                    TxtGoodsSize.Text = ProInfo.CargoMeasurement;
                    txtWorth.Text = ProInfo.Weight.ToString();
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
                    // The claim amount is copied only when a type other than 2060 or 2061 is
                    // chosen and its text is non-empty. With no type chosen, it is skipped.
                    if (!string.IsNullOrEmpty(ProInfo.ClaimAmount.ToString()))
                    {
                        txtApplyerPrice.Text = ProInfo.ClaimAmount.ToString();
                    }
                }
                //赔付账户类型
                lpAccountType.EditValue = ProInfo.AccordingType;
                // Account name and account number are copied as they are, even when empty.
                TxtApplyerName.Text = ProInfo.AccountName;
                txtAlipayAccount.Text = ProInfo.AlipayAccount;
                //责任网点
                txtResponsStation.Text = ProInfo.LiabilityStationName;
                // Tag holds the station code while Text shows its name, so both must be set
                // together.
                txtResponsStation.Tag = ProInfo.LiabilityStationCode;
                // A known station code locks the station editor and its layout item. An empty code
                // leaves them editable so a station can be picked.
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
                lblWorry.Text = "公诉遗失无价值无电话";

            }
            catch (Exception e)
            {
                // The user sees a notice, and only the exception message is written to the log.
                CommonUI.ShowNoticeMessageBox("发件方跳转完善界面出错");
                Logger.Write("发件方跳转完善界面出错" + e.Message);
            }
        }
        #endregion
        #region 延误转遗失
        /// <summary>
        /// 往单跳转 
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToLost(ProblemApplyInfo ProInfo)
        {
            try
            {
                // AddType "ToLost" and the record stored in applyInfoToLost mark this
                // delay-to-loss mode for code elsewhere in the control.
                AddType = "ToLost";
                applyInfoToLost = ProInfo;

                btnSubmit.Visible = true;
                BtnUpdate.Visible = false;
                btnReset.Visible = false;
                // 不能修改运单号
                layoutControlItem5.Enabled = false;
                // The big type stays changeable, while the small type is not touched in this mode.
                lpFYComplaintType.Enabled = true;

                // InitAccountType runs before the account type value is assigned further down.
                InitAccountType();

                // Unlike the completion mode, the give-up button and the content of
                // layoutControlItem27 are hidden.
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
                    // The loss and delay groups get worth, and the loss group also gets reissue
                    // data, following the same rules as the completion mode.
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
                    // The fee group reuses editors for size, weight, amount and actual weight, the
                    // same way the completion mode does.
                    TxtGoodsSize.Text = ProInfo.CargoMeasurement;
                    txtWorth.Text = ProInfo.Weight.ToString();
                    if (ProInfo.Amount.HasValue)
                        txtGoodsName.Text = ProInfo.Amount.ToString();
                    TxtLogisticsCompany.Text = ProInfo.ActualWeight.ToString();
                }

                txtRemarks.Text = ProInfo.InquiryProcess;
                // 申请人及联系方式
                TxtApplyerNamePhone.Text = ProInfo.ApplyerPhone;

                // The claim amount is filled only for types other than 2060 and 2061, and only
                // when its text is non-empty.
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
                // Both branches enable the station editor, so it stays editable whether or not a
                // station code is known.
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

                lblWorry.Text = "公诉延误转遗失";

                // The customer defaults "0" and empty are set before the lookup, so they remain
                // when the lookup returns null or an empty list. Otherwise the first record's
                // customer is used.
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
                // The goods autocomplete and goodsList are both built from the same customer code,
                // the user's station code and VipResponse.
                goodsList = new Business.Service.CommonDataService().getHpGoodsInfo(CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }
            catch (Exception e)
            {
                CommonUI.ShowNoticeMessageBox("发件方延误转遗失跳转申报界面出错");
                Logger.Write("发件方延误转遗失跳转申报界面出错" + e.Message);
            }
        }
        #endregion
        #region 快速赔付工单
        /// <summary>
        /// 快速赔付工单跳转申报界面
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToFast(ProblemApplyInfo ProInfo)
        {
            try
            {
                // AddType "ToFast" marks this mode, and the source record is kept in
                // fastProblemApplyInfo.
                AddType = "ToFast";
                fastProblemApplyInfo = ProInfo;

                btnSubmit.Visible = true;
                BtnUpdate.Visible = false;
                btnReset.Visible = false;

                // As in the delay-to-loss mode, the account types are initialised before the
                // account type value is assigned.
                InitAccountType();

                layoutControlItem27.ContentVisible = false;
                BtnGiveUp.Visible = false;
                // IsHuiche is set to true here, before any field is filled.
                IsHuiche = true;
                ComBoxHelper helper = new ComBoxHelper();
                // The big-type list is loaded before the record values are copied in.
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

                    // Only the loss group gets worth and reissue data. There is no fee-group
                    // branch here, so other departments receive only the common fields.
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

                // The claim amount follows the same rule as in the other modes: it is skipped for
                // 2060, 2061 or no type, and when its text is empty.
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
                // In this mode the station editor is always enabled, whatever the record holds.
                txtResponsStation.Enabled = true;
                layoutControlItem37.Enabled = true;
                lblWorry.Text = "快速赔付转类型";
                // The small type is set to "-1" as the last step, after every other field has been
                // filled.
                cbbSmallApplyType.EditValue = "-1";
               
            } catch (Exception e)
            {
                // The user sees a notice, and only the exception message is logged.
                CommonUI.ShowNoticeMessageBox("快速赔付工单跳转申报界面出错");
                Logger.Write("快速赔付工单跳转申报界面出错" + e.Message);
            }
        }
        #endregion

    }
}
