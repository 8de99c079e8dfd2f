/*
 * Validates the arbitration-office entry form and turns its controls into a ProblemApplyInfo
 * record. Validation runs regex and length checks in a fixed order and stops at the first failure.
 * When it fails, SetError shows the message and moves focus to the failing control.
 * GetAddProblemApplyInfo reads the form, the logged-in user from AuthManager and organisation data
 * from OrgDataService, and chooses which fields to fill from the selected type codes and the
 * department label. The type-change handler rebuilds the small-type list and resets the
 * visibility, enabled and read-only state of the controls that depend on the selected big type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 获取信息

        /// <summary>
        /// Reports whether the text parses as a 32-bit integer by attempting the conversion. Any
        /// exception counts as false, including empty text and values outside the Int32 range.
        /// </summary>
        private bool IsNumberic(string oText)
        {
            // The parsed value is discarded; only whether the conversion throws matters.
            try
            {
                var number = System.Convert.ToInt32(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsNumberOrDouble(string input)
        {
            // Either an optional minus and digits, or digits with an optional fractional part. For
            // example "-12" and "3.50" match, while "1." and ".5" do not.
            string regexStr = @"^-?\d+$|^(-?\d+)(\.\d+)?$";
            return Validate(input,regexStr);
        }
        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public bool Validation()
        {
            // A phone value that is empty or contains "*" or "," skips the format check entirely.
            // Any other value must match the pattern below.
            if (!string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim()) && !txtSendTelephoneNo.Text.Trim().Contains("*")
                && !txtSendTelephoneNo.Text.Trim().Contains(","))
            {
                //寄件人电话号码可以输入数字和-
                if (!Validate(txtSendTelephoneNo.Text.Trim(), "^(-?\\d+)(\\-\\d+)?$"))
                {
                    // The pattern allows one optional extra "-digits" group, so "0571-8888" passes
                    // but "010-1234-5678" and "12a" fail.
                    SetError(txtSendTelephoneNo, "寄件人电话号码只能输入数字和'-'符号");
                    // Only the first failing check is reported, because each check returns at
                    // once.
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()) && !txtReceiverPhone.Text.Trim().Contains("*")
                 && !txtReceiverPhone.Text.Trim().Contains(","))
            {
                //收件人电话号码可以输入数字和-
                if (!Validate(txtReceiverPhone.Text.Trim(), "^(-?\\d+)(\\-\\d+)?$"))
                {
                    SetError(txtReceiverPhone, "收件人电话号码只能输入数字和'-'符号");
                    return false;
                }
            }
            // The sender name is trimmed before its length is counted, so at most 30 characters
            // are allowed.
            if (txtSendPeople.Text.Trim().Length > 30)
            {
                SetError(txtSendPeople, "寄件人信息过长，请重新输入");
                return false;
            }
            // The receiver name length is taken without trimming, so leading and trailing spaces
            // count toward the 50-character limit.
            if (txtReceiverName.Text.Length > 50)
            {
                SetError(txtReceiverName, "收件人信息过长，请重新输入");
                return false;
            }
            if (txtRemarks.Text.Trim().Length > 1000)
            {
                SetError(txtRemarks, "申报原因超出最大值，请重新输入");
                return false;
            }
            // The remarks must hold 20 to 1000 characters after trimming. Characters of any kind
            // are counted, and a blank field fails here.
            if (txtRemarks.Text.Trim().Length < 20)
            {
                SetError(txtRemarks, "申报原因不能少于20个汉字");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 正则表达式验证
        /// </summary>
        /// <param name="str">要验证的字符串</param>
        /// <param name="regexStr">正则表达式</param>
        /// <returns></returns>
        public static bool Validate(string str, string regexStr)
        {
            // Regex.Match finds a match anywhere in the input, so each pattern must carry its own
            // ^ and $ anchors to check the whole string.
            var validateRegex = new System.Text.RegularExpressions.Regex(regexStr);
            var match = validateRegex.Match(str);
            return match.Success;
        }

        /// <summary>
        /// Shows the message first, then moves focus to the control, so the user can correct the
        /// offending field straight away.
        /// </summary>
        private void SetError(Control control, String error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            // For text editors the existing text is selected so the user can type over it.
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit) control).SelectAll();
            }
        }

        private ProblemApplyInfo GetAddProblemApplyInfo()
        {
            const int businessComplaint = 665;

            const int goodsDamage = 664;

            try
            {
                var complaintInfo = new ProblemApplyInfo
                                    {
                                        addType = AddType,
                                    };
                // A new record gets a fresh GUID, and an update reuses the id of the record being
                // edited.
                if (!isUpdate)
                {
                    complaintInfo.Id = Guid.NewGuid().ToString();
                }
                else
                {
                    complaintInfo.Id = _applyInfoId;
                }
                // The complaint-link fields are also set again near the end, where the abnormal
                // deadline is added as well.
                if (!string.IsNullOrEmpty(BusinessId))
                {
                    complaintInfo.ComplaintId = BusinessId;
                    complaintInfo.ChannelType = ChannelType;
                    complaintInfo.IsCustomerOrder = IsCustomerOrder;
                    complaintInfo.ComplaintTime = ComplaintTime;
                }
                // When applyInfoFaJian exists, its id overrides the id chosen above.
                if (applyInfoFaJian != null && applyInfoFaJian.Id != null)
                    complaintInfo.Id = applyInfoFaJian.Id;

                complaintInfo.SmallApplyType =
                    ConvertToQuestionMark.ConvertEditValueToInt(
                        lpFYComplaintType); //申件大类型（费用件、派件差错件、延误件...）

                complaintInfo.ApplyType =
                    ConvertToQuestionMark.ConvertEditValueToInt(cbbSmallApplyType);

                if (checkBox1.Checked)
                    complaintInfo.isRefund = 1;
                else complaintInfo.isRefund = 0;
                // The radio index is zero-based, so the first option is stored as 1.
                if (complaintInfo.ApplyType == businessComplaint)
                    complaintInfo.internalWornType = radioGroup1.SelectedIndex + 1;
                if (complaintInfo.ApplyType == goodsDamage && !string.IsNullOrEmpty(txtShortWeightAmount.Text.Trim()))
                {
                    complaintInfo.shortQuantityWeight = txtShortWeightAmount.Text.Trim();
                }

                complaintInfo.WaybillNo = txtWaybillNo.Text.ToUpper().Trim();

                // For a user at a sub-department, the operator fields hold the user's own station,
                // and the applicant station is taken from the parent organisation found by code.
                // If no parent id is found, or its row is empty, the applicant station is left
                // unset.
                if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                {
                    complaintInfo.OperationStationCode = AuthManager.AuthUserInfo.StationId; //操作员网点code
                    complaintInfo.OperationStationName = AuthManager.AuthUserInfo.StationName; //操作员网点名称
                    complaintInfo.OperationUserName = AuthManager.AuthUserInfo.UserName; //操作用户
                    complaintInfo.ApplyerName = AuthManager.AuthUserInfo.UserName;

                    string orgId = OrgDataService.FindParentOrgIdByCode(AuthManager.AuthUserInfo.StationId);
                    if (!string.IsNullOrEmpty(orgId))
                    {
                        DataRowView rowView = OrgDataService.FindOrgById(orgId);
                        if (rowView.Row != null && rowView.Row.ItemArray.Length > 0)
                        {
                            complaintInfo.ApplyerStationId = rowView.Row["CODE"].ToString();
                            complaintInfo.ApplyerStationName = rowView.Row["NAME"].ToString();
                        }
                    }
                }
                else
                {
                    complaintInfo.ApplyerStationId = AuthManager.AuthUserInfo.StationId; //申报人网点
                    complaintInfo.ApplyerStationName = AuthManager.AuthUserInfo.StationName; //申报人网点
                    complaintInfo.ApplyerName = AuthManager.AuthUserInfo.UserName; //申报人
                }
                complaintInfo.ApplerCode = AuthManager.AuthUserInfo.LoginName;

                // The first match wins. Small type "3307" only adds the chip code. Big type "3306"
                // adds cost data only when small type "3308" is chosen. Big type "3302" reads
                // weight and amount. Every other case fills the sender, receiver and
                // department-specific fields below.
                if (cbbSmallApplyType.EditValue.ToString() == "3307")
                {
                    complaintInfo.ChipCode = txtChip.Text.Trim();
                }


                else if (lpFYComplaintType.EditValue != null &&
                         lpFYComplaintType.EditValue.ToString() == "3306")
                {
                    if (cbbSmallApplyType.EditValue.ToString() == "3308")
                    {
                        // Two entries are serialized in order: the first from the main waybill and
                        // the first station box, the second from textEdit3 and the second station
                        // box. CostWaybillNo repeats the second waybill.
                        List<CostStationRequest> costStationRequests = new List<CostStationRequest>();

                        var costStationRequest = new CostStationRequest();
                        costStationRequest.WaybillNo = txtWaybillNo.Text.Trim();
                        costStationRequest.SendStationId = autoCompleteTextBox1.Tag as string;
                        costStationRequest.SendStationName = autoCompleteTextBox1.Text.Trim();
                        costStationRequest.SendDate = textEdit2.Text.Trim();

                        costStationRequests.Add(costStationRequest);

                        var costStationRequest1 = new CostStationRequest();
                        costStationRequest1.WaybillNo = textEdit3.Text.Trim();
                        costStationRequest1.SendStationId = autoCompleteTextBox2.Tag as string;
                        costStationRequest1.SendStationName = autoCompleteTextBox2.Text.Trim();
                        costStationRequest1.SendDate = textEdit5.Text.Trim();
                        costStationRequests.Add(costStationRequest1);

                        complaintInfo.CostDescribe = JsonConvert.SerializeObject(costStationRequests);
                        complaintInfo.CostWaybillNo = textEdit3.Text.Trim();
                    }
                }
                else if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "3302")
                {
                    // txtWorth and txtGoodsName are read as the weight and the amount in this
                    // branch, so both must hold numbers or the conversion throws.
                    complaintInfo.Weight = Convert.ToDouble(txtWorth.Text.Trim());
                    complaintInfo.Amount = Convert.ToDecimal(txtGoodsName.Text.Trim());
                }
                else
                {
                    complaintInfo.SenderName = txtSendPeople.Text.Trim(); //寄件人：寄件单位／姓名
                    complaintInfo.SenderPhone = txtSendTelephoneNo.Text.Trim(); //寄件人电话
                    complaintInfo.ReceiverName = txtReceiverName.Text; //收件人：收件单位／姓名
                    complaintInfo.ReceiverPhone = txtReceiverPhone.Text.Trim(); //收件人电话
                    complaintInfo.ReceiverAddress = txtReceiverAddress.Text.Trim(); //收件人地址
                    complaintInfo.sReceiverAddress = proInfo.ReceiverAddress;



                    // The fields that are filled depend on the exact text of LbDeptName: "遗失组",
                    // "费用组" or "延误组".
                    if (LbDeptName.Text == "遗失组")
                    {
                        if (lpFYComplaintType.EditValue.ToString() != "2060")
                        {
                            complaintInfo.GoodsType =
                                ConvertToQuestionMark.ConvertEditValueToString(
                                    GoodsTypeEdit); // 物品种类

                            complaintInfo.GoodsName = txtGoodsName.Text; //物品名称
                        }
                        else
                        {
                            // For big type "2060", the single goods name is replaced by up to five
                            // structured goods rows.
                            complaintInfo.hpGoodsInfo = new List<HpGoodsInfo>();
                            if (!string.IsNullOrEmpty(txtInternalsAmount.Text))
                            {
                                complaintInfo.InternalsAmount =
                                      Convert.ToInt32(txtInternalsAmount.Text.Trim());
                            }

                            List<HpGoodsInfo> hpGoodsInfoLists = new List<HpGoodsInfo>();
                            // A row is added only when its name, brand, big type and small type
                            // are all filled, and it is read by passing its row number to
                            // GetGoodsInfo. Partly filled rows are dropped, and the list is empty
                            // if no row is complete.
                            if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) &&
                                !string.IsNullOrEmpty(txtBrandName1.Text.Trim()) &&
                                LpGoodsBigType1.EditValue != null && LpGoodsSmallType1.EditValue != null)
                            {
                                hpGoodsInfoLists.Add(GetGoodsInfo(1));
                            }
                            if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) &&
                                !string.IsNullOrEmpty(txtBrandName2.Text.Trim()) &&
                                LpGoodsBigType2.EditValue != null && LpGoodsSmallType2.EditValue != null)
                            {
                                hpGoodsInfoLists.Add(GetGoodsInfo(2));
                            }
                            if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) &&
                                !string.IsNullOrEmpty(txtBrandName3.Text.Trim()) &&
                                LpGoodsBigType3.EditValue != null && LpGoodsSmallType3.EditValue != null)
                            {
                                hpGoodsInfoLists.Add(GetGoodsInfo(3));
                            }
                            if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) &&
                                !string.IsNullOrEmpty(txtBrandName4.Text.Trim()) &&
                                LpGoodsBigType4.EditValue != null && LpGoodsSmallType4.EditValue != null)
                            {
                                hpGoodsInfoLists.Add(GetGoodsInfo(4));
                            }
                            if (!string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim()) &&
                                !string.IsNullOrEmpty(txtBrandName5.Text.Trim()) &&
                                LpGoodsBigType5.EditValue != null && LpGoodsSmallType5.EditValue != null)
                            {
                                hpGoodsInfoLists.Add(GetGoodsInfo(5));
                            }

                            complaintInfo.hpGoodsInfo = hpGoodsInfoLists;
                        }

                        if (LbDeptName.Text == "遗失组")
                        {
                            // An empty txtWorth throws here and makes the whole method return
                            // null.
                            complaintInfo.Worth = Convert.ToDouble(txtWorth.Text); //实际价值
                            // 是否补发
                            complaintInfo.IsReissue = CheckBuFa.Checked ? 1 : 0;
                            complaintInfo.ReissueExpressCompany = TxtLogisticsCompany.Text.Trim(); //物流公司
                            complaintInfo.ReissueWaybillNo = TxtLogisticsNo.Text.Trim(); //物流运单号
                        }
                    }
                    else if (LbDeptName.Text == "费用组")
                    {
                        complaintInfo.Weight = Convert.ToDouble(txtWorth.Text.Trim()); //订单上的重量
                        complaintInfo.Amount = Convert.ToDecimal(txtGoodsName.Text.Trim()); //订单运费
                        complaintInfo.CargoMeasurement = TxtGoodsSize.Text.Trim(); //货品的长宽高
                        // In this department TxtLogisticsCompany holds the actual weight, and it
                        // is converted only when it is not empty.
                        if (!string.IsNullOrEmpty(TxtLogisticsCompany.Text))
                        {
                            complaintInfo.ActualWeight = Convert.ToDouble(TxtLogisticsCompany.Text); //实际称重重量
                        }
                    }
                    else if (LbDeptName.Text == "延误组")
                    {
                        complaintInfo.GoodsName = txtGoodsName.Text; //物品名称
                        // The delay fields are read only while their layout item is shown.
                        // Formatting the date and parsing it back drops the sub-second part of the
                        // time.
                        if (lciDelayDay.Visibility == LayoutVisibility.Always)
                        {
                            complaintInfo.DelayDay = Convert.ToInt32(txtDelayDay.Text.Trim());
                            complaintInfo.CustomerReceivedTime =
                                Convert.ToDateTime(dtReciveTime.DateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }

                    complaintInfo.IsInsurance = false;

                    // Applies the same applicant-station rules as above, so the values match the
                    // earlier assignment for this user.
                    if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                    {
                        complaintInfo.OperationStationCode = AuthManager.AuthUserInfo.StationId; //操作员网点code
                        complaintInfo.OperationStationName = AuthManager.AuthUserInfo.StationName; //操作员网点名称
                        complaintInfo.OperationUserName = AuthManager.AuthUserInfo.UserName; //操作用户
                        complaintInfo.ApplyerName = AuthManager.AuthUserInfo.UserName;

                        string orgId = OrgDataService.FindParentOrgIdByCode(AuthManager.AuthUserInfo.StationId);
                        if (!string.IsNullOrEmpty(orgId))
                        {
                            DataRowView rowView = OrgDataService.FindOrgById(orgId);
                            if (rowView.Row != null && rowView.Row.ItemArray.Length > 0)
                            {
                                complaintInfo.ApplyerStationId = rowView.Row["CODE"].ToString();
                                complaintInfo.ApplyerStationName = rowView.Row["NAME"].ToString();
                            }
                        }
                    }
                    else
                    {
                        complaintInfo.ApplyerStationId = AuthManager.AuthUserInfo.StationId; //申报人网点
                        complaintInfo.ApplyerStationName = AuthManager.AuthUserInfo.StationName; //申报人网点
                        complaintInfo.ApplyerName = AuthManager.AuthUserInfo.UserName; //申报人
                    }
                    complaintInfo.ApplerCode = AuthManager.AuthUserInfo.LoginName;

                    complaintInfo.AccountType = lpAccountType.Text.Trim(); //账户类型
                    complaintInfo.AccountName = TxtApplyerName.Text.Trim(); //账户名称
                    complaintInfo.AlipayAccount = txtAlipayAccount.Text.Trim(); //账户
                    // A blank claim amount is stored as 0. Any other value must parse as a double.
                    complaintInfo.ClaimAmount =
                        (string.IsNullOrEmpty(txtApplyerPrice.Text.Trim()))
                            ? 0
                            : Convert.ToDouble(txtApplyerPrice.Text.Trim()); //运费
                    complaintInfo.ApplyerPhone = TxtApplyerNamePhone.Text.Trim(); //申报人电话
                }
                complaintInfo.InquiryProcess = txtRemarks.Text.Trim();

                // The liability station is first set to the selected code and text. If the
                // organisation record for that code is a sub-department, the main liability fields
                // are replaced by its parent, and the selected code moves into the sub-liability
                // fields.
                if (txtResponsStation.Tag != null  && !string.IsNullOrEmpty(txtResponsStation.Tag as string))
                {
                    complaintInfo.LiabilityStationCode = txtResponsStation.Tag as string;
                    complaintInfo.LiabilityStationName = txtResponsStation.Text.Trim();
                    string tag = txtResponsStation.Tag as string;
                    DataRowView dataRowView = OrgDataService.FindAllOrgByCode(tag);
                    // If no organisation row is found for the code, the initial values from the
                    // tag and text stay in place.
                    if (dataRowView != null && dataRowView.Row != null && (dataRowView.Row.ItemArray.Length > 0))
                    {
                        if (dataRowView["TYPE"].ToString().ToUpper() == StationType.SUB_DEPARTMENT)
                        {
                            DataRowView rowView = OrgDataService.FindOrgById(dataRowView["PARENT_ID"].ToString());
                            if (rowView != null && rowView.Row != null && rowView.Row.ItemArray.Length > 0)
                            {
                                complaintInfo.LiabilityStationCode = rowView.Row["CODE"].ToString();
                                complaintInfo.LiabilityStationName =rowView.Row["NAME"].ToString();
                            }
                            complaintInfo.SubLiabilityStationCode = tag;
                            complaintInfo.SubLiabilityStationName = txtResponsStation.Text;
                        }
                        else
                        {
                            complaintInfo.LiabilityStationCode = tag;
                            complaintInfo.LiabilityStationName = txtResponsStation.Text;
                        }
                    }
                    
                }

                // Stamps the current local time as the apply date.
                complaintInfo.ApplyDate = Convert.ToDateTime(DateTime.Now); //申报日期

                complaintInfo.FilterRevoke = false;
                complaintInfo.IsBranch = false;
                complaintInfo.IsQianZhiBranch = false;
                // Both flags default to false and are switched on only from the first small-type
                // record. A Remark of "0" sets IsBranch, and an EXTEND_2 of "" or "0" sets
                // IsQianZhiBranch.
                var smallType =
                    new Business.Service.CommonDataService().FindSmallType(cbbSmallApplyType.EditValue.ToString());
                if (smallType.Count > 0)
                {
                    if (smallType[0].Remark == "0") complaintInfo.IsBranch = true;
                    if (smallType[0].EXTEND_2 == "" || smallType[0].EXTEND_2 == "0")
                        complaintInfo.IsQianZhiBranch = true;
                }

                // ApplySource is chosen in priority order. A linked problem record's state comes
                // first, then the sPerfect marker, then a non-zero IsCuiBan value. Whatever is
                // chosen, applyInfoFaJian overrides it last.
                if (_worryInfo != null)
                {
                    // A state of "5" or "2" gives source "3", and a state of "1" gives "31". Any
                    // other state leaves ApplySource unset.
                    if (_worryInfo.state == "5" || _worryInfo.state == "2")
                        //当前问题件的状态为已反馈或已完结
                        complaintInfo.ApplySource = "3"; //复报
                    else if (_worryInfo.state == "1")
                    {
                        //当前问题件的状态为未读
                        complaintInfo.ApplySource = "31";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(sPerfect))
                    {
                        if (sPerfect == "Perfect")
                        {
                            complaintInfo.ApplySource = "31";
                            complaintInfo.ArbitrationPerfectType = "1"; //催办
                        }
                    }
                    else
                    {
                        if (IsCuiBan != 0)
                            complaintInfo.ApplySource = IsCuiBan.ToString();
                    }
                }
                if (applyInfoFaJian != null)
                    complaintInfo.ApplySource = applyInfoFaJian.ApplySource;

                if (VipResponse != null)
                {
                    complaintInfo.IsVip = VipResponse.VipFlag;
                }

                // Without a VIP response, the accurate-arrival flag is 0.
                if (VipResponse != null && VipResponse.IsAccurateArrival)
                {
                    complaintInfo.IsAccurateArrival = 1;
                }
                else
                {
                    complaintInfo.IsAccurateArrival = 0;
                }
                if (!string.IsNullOrEmpty(BusinessId))
                {
                    complaintInfo.ComplaintId = BusinessId;
                    complaintInfo.ChannelType = ChannelType;
                    complaintInfo.IsCustomerOrder = IsCustomerOrder;
                    complaintInfo.ComplaintTime = ComplaintTime;
                    if(abnormalStationInfo != null)
                    {
                        // The abnormal deadline is the complaint time plus the station's synergy
                        // hours. For example, 10:00 plus 24 hours gives 10:00 the next day, which
                        // is then passed to FormatEndTime.
                        var mustTime = Convert.ToDateTime(ComplaintTime).AddHours((double)abnormalStationInfo.synergyTransFormalTime);
                        complaintInfo.complaintAbnormalTime = UtilityHelper.FormatEndTime(mustTime);
                    }
                }

                return complaintInfo;
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                return null;
            }
        }
        #endregion

        public ProblemApplyInfo Info { get; set; }

        /// <summary>
        /// True only for an update where adding pictures is not allowed.
        /// </summary>
        public bool IsReadOnly { get { return isUpdate && !isUpdateAllowAddPicture; } }     //只读状态
        /// <summary>
        /// Runs whenever the big-type text changes. It clears the reissue box and refreshes control
        /// visibility before the null check, so those two resets happen even when the selection is
        /// cleared.
        /// </summary>
        private void lpFYComplaintType_TextChanged(object sender, EventArgs e)
        {
            CheckBuFa.Checked = false;
            CheckControlVisible();
            if (lpFYComplaintType.EditValue == null)
            {
                return;
            }
            // Refills the small-type list for the new big type. The label and layout checks below
            // then read the small type from that refreshed list.
            new ComBoxHelper().InitApplyTypeReport(null, lpFYComplaintType.EditValue.ToString(), cbbSmallApplyType, true);
            lblComplaint.Text = string.Empty;
            if(!string.IsNullOrEmpty(BusinessId))
            {
                // The customer-order label is shown only for complaint-linked entries whose big
                // type is "2060" or "2061" and whose small type is not one of 3325 to 3328.
                if ((lpFYComplaintType.EditValue.ToString() == "2060" || lpFYComplaintType.EditValue.ToString() == "2061") && 
                    (Convert.ToInt32(cbbSmallApplyType.EditValue) != 3325 && Convert.ToInt32(cbbSmallApplyType.EditValue) != 3326 && Convert.ToInt32(cbbSmallApplyType.EditValue) != 3327 && Convert.ToInt32(cbbSmallApplyType.EditValue) != 3328))
                {
                    lblComplaint.Text = "客户工单";
                }
            }
            // The enabled state and both layout items are reset before the checks below, so the
            // choices made for a previous big type do not carry over.
            cbbSmallApplyType.Enabled = true;
            layoutControlItem4.Enabled = true;
            layoutControlItem75.Visibility = LayoutVisibility.Never;
            if (lpFYComplaintType.EditValue.ToString() == "2060" || lpFYComplaintType.EditValue.ToString() == "2061")
            {
                layoutControlItem75.Visibility = LayoutVisibility.Always;
            }
            layoutControlItem20.Visibility = LayoutVisibility.Always;
            if (lpFYComplaintType.EditValue.ToString() == "2065" || lpFYComplaintType.EditValue.ToString() == "2069")
            {
                layoutControlItem20.Visibility = LayoutVisibility.Never;
            }
            // For accurate-arrival VIPs, big types "2060" and "2061" lock the small type to a
            // fixed value and disable the combo box so it cannot be changed.
            if (VipResponse != null && VipResponse.IsAccurateArrival)
            {
                if (lpFYComplaintType.EditValue.ToString() == "2060")
                {
                    cbbSmallApplyType.Enabled = false;
                    layoutControlItem4.Enabled = false;
                    cbbSmallApplyType.EditValue = "3349";
                }
                if (lpFYComplaintType.EditValue.ToString() == "2061")
                {
                    cbbSmallApplyType.Enabled = false;
                    layoutControlItem4.Enabled = false;
                    cbbSmallApplyType.EditValue = "3350";
                }
            }
            setGoodsInfo();
            // The worth field is locked only for star level 5 with a worth already entered, and
            // only outside the "费用组" and "延誓组" departments. In every other case it is editable.
            if (customerStarLevel == 5 && !string.IsNullOrEmpty(txtWorth.Text.Trim())
                && LbDeptName.Text != "费用组" && LbDeptName.Text != "延误组")
            {
                txtWorth.Properties.ReadOnly = true;
            }
            else
            {
                txtWorth.Properties.ReadOnly = false;
            }
            // On a new entry, choosing "2060" or "2061" clears the claim price and makes it
            // editable. Updates keep their existing price.
            if (!isUpdate)
            {
                if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() == "2060" || lpFYComplaintType.EditValue.ToString() == "2061"))
                {
                    txtApplyerPrice.Text = string.Empty;
                    txtApplyerPrice.Properties.ReadOnly = false;
                }
            }
        }
    }
}
