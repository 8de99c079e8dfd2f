/*
 * Fills in and checks the arbitration report form when it is opened from a complaint, urge or
 * claim record. ToAoReportByComplaint is the entry point. It resets the image lists and locks the
 * waybill number. It then loads the record through one of the private Get* service calls, chosen
 * by channel type, and copies the record's fields, attachment pictures and responsible station
 * into the controls. It may also look up phone numbers through initMobileInfo. Each Get* call
 * posts a JObject to a configured service address, treats status "0" as success, and turns every
 * other outcome, exceptions included, into null after logging. Validation runs separately and uses
 * Validate and SetError to stop at the first bad field.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 是否为数字
        /// </summary>
        /// <param name="oText"></param>
        /// <returns></returns>
        private bool IsNumberic(string oText)
        {
            try
            {
                // Convert.ToInt32 throws FormatException for non-integer text and
                // OverflowException outside the Int32 range. So "12" gives true, while "1.5" and
                // "3000000000" give false. A null string converts to 0 and therefore gives true.
                int var = Convert.ToInt32(oText);
                return true;
            }
            catch  {
                // Any conversion exception becomes false and is not passed on.
                return false;
            }
        }

        /// <summary>
        ///  验证是否为数字或浮点数
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsNumberOrDouble(string input)
        {
            // Either alternative needs at least one digit before an optional fractional part. So
            // "-3" and "12.50" match, while ".5", "1." and "1e3" do not. Every string matched by
            // the first alternative is also matched by the second.
            string pattern = @"^-?\d+$|^(-?\d+)(\.\d+)?$";
            return Validate(input, pattern);
        }

        /// <summary>
        /// The checks run in a fixed order and the method returns at the first failure, so one call
        /// shows at most one message. True means every check passed.
        /// </summary>
        public bool Validation()
        {

            //寄件人联系方式
            if (!string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim()) && !txtSendTelephoneNo.Text.Trim().Contains("*") && !txtSendTelephoneNo.Text.Trim().Contains(","))
            {
                // The pattern allows an optional leading minus, digits, and at most one
                // hyphen-joined group of digits. "010-12345678" passes, while "010 1234" and
                // "0-1-2" fail. Empty values and values containing '*' or ',' skip this format
                // check entirely.
                if (!Validate(txtSendTelephoneNo.Text.Trim(), "^(-?\\d+)(\\-\\d+)?$"))
                {
                    SetError(txtSendTelephoneNo, "寄件人电话号码只能输入数字和'-'符号");
                    return false;
                }

            }
            // The same rule as the sender phone, including the empty, '*' and ',' exemptions,
            // applied to the receiver phone.
            if (!string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()) && !txtReceiverPhone.Text.Trim().Contains("*") && !txtReceiverPhone.Text.Trim().Contains(","))
            {
                if (!Validate(txtReceiverPhone.Text.Trim(), "^(-?\\d+)(\\-\\d+)?$"))
                {
                    SetError(txtReceiverPhone, "收件人电话号码只能输入数字和'-'符号");
                    return false;
                }

            }
            // Name lengths are measured on the untrimmed text, so leading or trailing spaces count
            // toward the 50-character limit.
            if (txtSendPeople.Text.Length > 50)
            {
                SetError(txtSendPeople, "寄件人信息过长，请重新输入");
                return false;
            }
            else if (txtReceiverName.Text.Length > 50)
            {
                SetError(txtReceiverName, "收件人信息过长，请重新输入");
                return false;
            }
            else if (txtRemarks.Text.Trim().Length > 2000)
            {
                SetError(txtRemarks, "申报原因超出最大值，请重新输入");
                return false;
            }
            else if (txtRemarks.Text.Trim().Length < 20)
            {
                // The remarks are measured after trimming, so a valid value holds 20 to 2000
                // characters, ignoring surrounding whitespace. Length counts characters of any
                // script, so 20 Latin letters pass the minimum just as 20 Chinese characters do.
                SetError(txtRemarks, "申报原因不能少于20个汉字");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="str"></param>
        /// <param name="regexStr"></param>
        /// <returns></returns>
        public static bool Validate(string str, string regexStr)
        {
            // The pattern is searched rather than implicitly anchored. The patterns passed here
            // carry their own ^ and $ so that the whole string must match.
            Regex reg = new Regex(regexStr);
            Match match = reg.Match(str);
            return match.Success;
        }

        private void SetError(Control control, string error)
        {
            // Shows the message, then moves focus to the failing control. For text editors it also
            // selects the content, so the user can retype it directly.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }


        /// <summary>
        /// 投诉跳转数据
        /// </summary>
        /// <param name="waybillNo">单据编码</param>
        /// <param name="channelType">渠道类型</param>
        /// <param name="businessId">业务ID</param>
        /// <param name="picJson">图片地址</param>
        public void ToAoReportByComplaint(string waybillNo, int isCustomerOrder, int channelType,string businessId,string picJson)
        {
            // Image state is reset first so that pictures from a previous record do not remain
            // when this record has none or picJson is empty.
            ClearImageDict();
            comImglist = new List<string>();
            imageLst = new List<imageInfo>();
            try
            {
                if (!string.IsNullOrEmpty(waybillNo))
                {
                    txtWaybillNo.Text = waybillNo;
                }

                // The waybill field and its layout item are disabled even when waybillNo is empty,
                // so the number cannot be edited on this path.
                txtWaybillNo.Enabled = false;
                layoutControlItem6.Enabled = false;

                if (!string.IsNullOrEmpty(picJson) && picJson.Length > 0)
                {
                    // picJson is read as a JSON array of imageInfo. Only a non-empty array
                    // replaces imageLst, and comImglist collects the url of each entry. Malformed
                    // JSON throws into the outer catch.
                    List<imageInfo> imgLst = JsonConvert.DeserializeObject<List<imageInfo>>(picJson);
                    if (imgLst.Count>0)
                    {
                        this.imageLst = imgLst;
                        foreach (var im in imgLst)
                        {
                            comImglist.Add(im.url);
                        }
                    }
                }


                // These values are stored before any service call, so they stay set even if a
                // later lookup fails.
                ChannelType = channelType.ToString();
                BusinessId = businessId;
                IsCustomerOrder = isCustomerOrder;

                //初始化
                LiablityStationInfo liablityStationInfo = null;
                ComplaintProblemResponse complaintInfo = null;

                // With an empty BusinessId no record is fetched; only the waybill-based station
                // and phone lookups further down run.
                if (!string.IsNullOrEmpty(BusinessId))
                {
                    // Channel 1 loads a complaint, channel 3 an urge record and channel 6 a claim
                    // detail. Only channels 1 and 3 also fetch pictures and a responsible station.
                    // Any other channel leaves all three results null.
                    IList<ComplaintPicInfo> complaintPicList = null;
                    //投诉
                    if (channelType.ToString() == "1")
                    {
                        //获取投诉信息
                        complaintInfo = GetComplaintProblemInfo(businessId,waybillNo);
                        //投诉图片
                        complaintPicList = GetComplaintPicInfo(businessId, waybillNo);
                        //投诉责任站
                        liablityStationInfo = GetComplaintLiablityStationInfo(businessId, waybillNo);
                    }
                    else if (channelType.ToString() == "3")
                    {
                        //催件
                        complaintInfo = GetComplaintCuiJianInfo(businessId, waybillNo);

                        //投诉图片
                        complaintPicList = GetComplaintPicInfo(businessId, waybillNo);
                        //投诉责任站
                        liablityStationInfo = GetCuiJianLiablityStationInfo(businessId, waybillNo);
                    }
                    else if (channelType.ToString() == "6")
                    {
                        //理赔详情
                        complaintInfo = GetComplaintClaimDetail(businessId,waybillNo);
                    }

                    //赋值
                    if (complaintInfo!=null)
                    {
                        // Both record kinds arrive in the same response type but under different
                        // property names, so the channel decides which set of properties is read.
                        if (channelType.ToString() == "1" || channelType.ToString() == "3")
                        {
                            ComplaintTime = complaintInfo.complaintTime;

                            txtGoodsName.Text = complaintInfo.goodsTypeFormat;
                            txtSendPeople.Text = complaintInfo.sendUserName;
                            txtReceiverAddress.Text = complaintInfo.receiveAddress;
                            txtReceiverName.Text = complaintInfo.receiveUserName;
                        }
                        else
                        {
                            ComplaintTime = complaintInfo.createTime;

                            txtGoodsName.Text = complaintInfo.goodsTypeName;
                            txtSendPeople.Text = complaintInfo.senderName;
                            txtReceiverAddress.Text = complaintInfo.receiverAddress;
                            txtReceiverName.Text = complaintInfo.receiverName;
                        }

                        // goodsValue is copied whichever channel supplied the record.
                        txtWorth.Text = complaintInfo.goodsValue.ToString();

                        // The claim amount is copied only when the complaint type editor has a
                        // value and that value is neither 2060 nor 2061. With no selection, the
                        // price field is left untouched.
                        if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061"))
                        {
                            txtApplyerPrice.Text = complaintInfo.claimAmount.ToString();
                        }

                        #region 申报人资料
                        // Each applicant attachmentUrl becomes one ProblemApplyPicInfo, and the
                        // list is handed to galleryControl1 together with m_WaybillImage.
                        if (complaintInfo != null && complaintInfo.listCustomerCca != null && complaintInfo.listCustomerCca.Count > 0)
                        {
                            IList<ProblemApplyPicInfo> complaintSendPicList = new List<ProblemApplyPicInfo>();
                            foreach (var attachmentInfo in complaintInfo.listCustomerCca)
                            {
                                ProblemApplyPicInfo picInfo = new ProblemApplyPicInfo();
                                picInfo.PictureAddress = attachmentInfo.attachmentUrl;
                                complaintSendPicList.Add(picInfo);
                            }
                            if (complaintSendPicList.Count > 0)
                            {
                                BaseCommon common = new BaseCommon();
                                common.SetGalleryControlPictureServer(galleryControl1, complaintSendPicList, m_WaybillImage);
                            }
                        }

                        #endregion

                    }

                    //投诉图片
                    if (complaintPicList != null && complaintPicList.Count > 0)
                    {
                        // Complaint pictures go to the same gallery after the applicant
                        // attachments, so one record can produce two
                        // SetGalleryControlPictureServer calls, in that order.
                        IList<ProblemApplyPicInfo> complaintSendPicList = new List<ProblemApplyPicInfo>();
                        foreach (var pic in complaintPicList)
                        {
                            ProblemApplyPicInfo picInfo = new ProblemApplyPicInfo();
                            picInfo.PictureAddress = pic.fileUrl;
                            complaintSendPicList.Add(picInfo);
                        }
                        if (complaintSendPicList.Count > 0)
                        {
                            BaseCommon common = new BaseCommon();
                            common.SetGalleryControlPictureServer(galleryControl1, complaintSendPicList, m_WaybillImage);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // The station lookup runs only for trimmed waybill numbers of 10 to 18
                    // characters. A 12-character number qualifies, a 9-character one does not. The
                    // untrimmed text is what gets passed.
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && (txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18))
                    {
                        InitStationInfo(txtWaybillNo.Text);
                    }
                }

                // The responsible station is written after InitStationInfo. If that call also
                // fills this field, the station from the record takes precedence. Tag holds the
                // station code and Text the name.
                if (channelType.ToString() == "1" || channelType.ToString() == "3")
                {
                    if (liablityStationInfo != null)
                    {
                        txtResponsStation.Text = liablityStationInfo.liablityStationName;
                        txtResponsStation.Tag = liablityStationInfo.liablityStationCode;
                    }
                }
                else 
                {
                    // For claims, a station is taken only when listCcs has exactly one entry. Zero
                    // or several entries leave the field as it was.
                    if (complaintInfo != null && complaintInfo.listCcs != null && complaintInfo.listCcs.Count == 1)
                    {
                        txtResponsStation.Text = complaintInfo.listCcs[0].dutyStationName;
                        txtResponsStation.Tag = complaintInfo.listCcs[0].dutyStationCode;
                    }
                }


                //电话号码信息为空时，直接查询
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // Phones are fetched with type 1, sender and receiver together, only when the
                    // phone layout item is always visible and both phone boxes are still empty.
                    // This way, values already present are never overwritten.
                    if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim()) && string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                    {
                        initMobileInfo(1);
                    }
                }

                // IsHuiche is set only when every step above completes; any exception skips this
                // assignment.
                IsHuiche = true;

            }
            catch (Exception ex)
            {
                // Errors are logged and shown but not rethrown. Fields filled before the failure
                // stay in the form.
                Logger.Write("跳转仲裁上报失败:" + ex.Message);
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败:" + ex.Message);
            }
        }
        /// <summary>
        /// 催件数据
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private LiablityStationInfo GetCuiJianLiablityStationInfo(string businessId, string waybillNo)
        {
            try
            {
                JObject queryParams = new JObject();
                queryParams["urgeId"] = businessId;
                // Asking for at most two rows is enough for the Count == 1 test below to tell a
                // single station from several. Two rows or none both yield null.
                queryParams["limit"] = 2;
                string serviceAddress = ServiceConfigs.GetServiceElement("NorrarelUrgeExpressApi").ServiceAddress;
                string url = serviceAddress + "/v1/crmUrgeStation/getPage";
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<LiablityStationInfo>, JObject>(url, queryParams);
                JsonConvert.SerializeObject("CuiLiablityInfo:" + JsonConvert.SerializeObject(result));
                // Success requires a non-null response with status "0" and non-null Data. Every
                // other case returns null.
                if (result != null && result.status == "0")
                {
                    if (result.Data != null)
                    {
                        if (result.Data.items.Count==1)
                        {
                            return result.Data.items[0];
                        }

                        return null;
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
                // The exception is logged with the waybill number and swallowed, and the method
                // falls through to return null.
                Logger.Write("单号:"+waybillNo+"，GetCuiJianLiablityStationInfo查询失败："+ex);
            }
            return null;
        }

        /// <summary>
        /// 投诉责任站点数据
        /// </summary>
        /// <param name="businessId"></param>
        /// <returns></returns>
        private LiablityStationInfo GetComplaintLiablityStationInfo(string businessId, string waybillNo)
        {
            try
            {
                JObject queryParams = new JObject();
                // complaintFlag 0 is sent with the complaint id. No limit is passed, so the
                // single-station rule below depends on how many rows the service returns.
                queryParams["complaintFlag"] = 0;
                queryParams["complaintId"] = businessId;
                string serviceAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddressNew").ServiceAddress;
                string url = serviceAddress + "/v1/complaint/problem/getStation";

                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<LiablityStationInfo>, JObject>(url, queryParams);

                JsonConvert.SerializeObject("complaintLiablityInfo:" + JsonConvert.SerializeObject(result));

                if (result != null && result.status == "0")
                {
                    if (result.Data!=null)
                    {
                        // As with the urge station, only exactly one item is accepted; several
                        // matches are treated the same as none.
                        if (result.Data.items.Count==1)
                        {
                            return result.Data.items[0];
                        }
                        return null;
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
                // Failures are logged with the waybill number and end in null, so the caller
                // simply leaves the station field unset.
                Logger.Write("单号:" + waybillNo + "，GetComplaintLiablityStationInfo查询失败：" + ex);
            }
            return null;
        }

        /// <summary>
        /// 投诉获取投诉图片
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private IList<ComplaintPicInfo> GetComplaintPicInfo(string businessId, string waybillNo)
        {
            try
            {
                JObject queryParams = new JObject();
                queryParams["complaintId"] = businessId;
                // Requests at most eight pictures. The items list is returned as received,
                // possibly empty, and the caller treats empty and null alike.
                queryParams["limit"] = 8;
                string serviceAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddressNew").ServiceAddress;
                string url = serviceAddress + "/v1/complaint/station/reply/file/list";

                var result = EncryptHttpHelper.OpenHttpRequest<DataBody<ComplaintPicInfo>, JObject>(url, queryParams);
                JsonConvert.SerializeObject("complaintPicInfo:" + JsonConvert.SerializeObject(result));
                if (result != null && result.status == "0")
                {
                    if (result.Data != null)
                    {
                        return result.Data.items;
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
                Logger.Write("单号:" + waybillNo + "，GetComplaintPicInfo接口查询失败：" + ex);
            }
            return null;
        }
        /// <summary>
        /// 理赔详情查询
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private ComplaintProblemResponse GetComplaintClaimDetail(string businessId, string waybillNo)
        {
            try
            {
                JObject queryParams = new JObject();
                queryParams["id"] = businessId;
                queryParams["complaintFlag"] = 0;
                // Unlike the other lookups, this one uses the general HTTP service address. It
                // returns a single object from Data rather than a paged items list.
                string serviceAddress = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress;
                string url = serviceAddress + "/v1/crmPrepayment/getClaimDetail";
                var result = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemResponse, JObject>(url, queryParams);
                JsonConvert.SerializeObject("complaintInfoClaim:" + result);
                if (result != null && result.status == "0")
                {
                    if (result.Data != null)
                    {
                        return result.Data;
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
                // On failure the caller receives null, so no claim fields, pictures or station are
                // filled.
                Logger.Write("单号:" + waybillNo + "，GetComplaintClaimDetail查询失败：" + ex);
            }
            return null;
        }

        /// <summary>
        /// 催件信息查询
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private ComplaintProblemResponse GetComplaintCuiJianInfo(string businessId, string waybillNo)
        {
            try
            {
                JObject queryParams = new JObject();
                queryParams["id"] = businessId;
                // The urge record comes from the same configured service as the urge station
                // lookup and is keyed by id.
                string serviceAddress = ServiceConfigs.GetServiceElement("NorrarelUrgeExpressApi").ServiceAddress;
                string url = serviceAddress + "/v1/crmUrgeExpress/getComplaintUrgeInfoById";
                var result = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemResponse, JObject>(url, queryParams);
                JsonConvert.SerializeObject("complaintInfoCui:" + result);
                if (result != null && result.status == "0")
                {
                    if (result.Data != null)
                    {
                        return result.Data;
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
                Logger.Write("单号:" + waybillNo + "GetComplaintCuiJianInfo查询失败：" + ex);
            }
            return null;
        }

        /// <summary>
        /// 获取投诉信息
        /// </summary>
        /// <param name="businessId"></param>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private ComplaintProblemResponse GetComplaintProblemInfo(string businessId, string waybillNo)
        {
            try
            {
                JObject queryParams = new JObject();
                queryParams["id"] = businessId;
                // The complaint record uses the same configured service as the complaint pictures
                // and complaint station lookups.
                string serviceAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddressNew").ServiceAddress;
                string url = serviceAddress + "/v1/complaint/problem/getFront";
                var result = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemResponse, JObject>(url, queryParams);
                JsonConvert.SerializeObject("complaintInfo:" + result);
                if (result != null && result.status == "0")
                {
                    if (result.Data != null)
                    {
                        return result.Data;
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
                // A null return here leaves all record-based fields unfilled, but pictures and
                // station are still requested separately by the caller.
                Logger.Write("单号:" + waybillNo + "GetComplaintProblemInfo查询失败：" + ex);
            }
            return null;
        }

        /// <summary>
        /// 获取电话号码信息
        /// </summary>
        /// <param name="iType">1查询寄收件人电话号码，2查询收件人电话号码，3查询寄件人电话号码</param>
        private void initMobileInfo(int iType)
        {
            // The lookup is keyed by the trimmed waybill number, and iType is passed through to
            // choose which phones the service returns.
            BodyResponse<AoPhoneResponseInfo> result = new AoCommonHelper().GetMobileInfoNew(txtWaybillNo.Text.Trim(), iType);
            if (result != null)
            {
                // A null result does nothing, and a non-"0" status shows the service message. A
                // success without Data leaves both phones unchanged.
                if (result.status == "0")
                {
                    if (result.Data != null)
                    {
                        AoPhoneResponseInfo phoneInfo = result.Data;
                        if (iType == (int)MobileInfoType.SR)
                        {
                            // For the combined type, the text boxes receive ReceiverPhone and
                            // SenderPhone, while proInfo keeps receiverPhone_tm and
                            // senderPhone_tm. So the displayed and stored values can differ.
                            txtReceiverPhone.Text = phoneInfo.ReceiverPhone;
                            proInfo.ReceiverPhone = phoneInfo.receiverPhone_tm;
                            txtSendTelephoneNo.Text = phoneInfo.SenderPhone;
                            proInfo.SenderPhone = phoneInfo.senderPhone_tm;
                            
                        }
                        else if (iType == (int)MobileInfoType.S)
                        {
                            // For the single-phone types, the text box and proInfo both receive
                            // the _tm value. The S branch writes only the receiver phone and the R
                            // branch only the sender phone.
                            txtReceiverPhone.Text = phoneInfo.receiverPhone_tm;
                            proInfo.ReceiverPhone = phoneInfo.receiverPhone_tm;
                        }
                        else if (iType == (int)MobileInfoType.R)
                        {
                            txtSendTelephoneNo.Text = phoneInfo.senderPhone_tm;
                            proInfo.SenderPhone = phoneInfo.senderPhone_tm;
                           
                        }
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(result.message);
                }
            }

        }
    }
}
