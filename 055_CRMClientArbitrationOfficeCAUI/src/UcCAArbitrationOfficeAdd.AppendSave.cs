/*
 * Builds the ProblemApplyInfo request that this arbitration add/edit control submits, and
 * reconfigures the form when the complaint type changes. GetAddProblemApplyInfo reads form
 * controls, the logged-in user from AuthManager and organisation rows from OrgDataService. It
 * fills the object in passes where later assignments win: identity and types, applicant station by
 * user station type, type- or department-specific fields, reporting station, liability station,
 * dictionary flags, source channel, VIP and complaint linkage. lpFYComplaintType_TextChanged
 * reloads the small-type list and toggles visibility, enabled and read-only states, which decide
 * which fields GetAddProblemApplyInfo later finds filled. Both rely on shared form state such as
 * isUpdate, BusinessId, VipResponse and the department label text.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.Mdm.Client.Service;

using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        #region 追加保存
        public ProblemApplyInfo Info
        {
            get;
            set;
        }

        /// <summary>
        /// True only while editing an existing record that does not allow adding pictures; a new
        /// record (isUpdate false) is never read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return isUpdate && !isUpdateAllowAddPicture;
            }
        }
        /// <summary>
        /// 获取新增商家投诉信息对象
        /// </summary>
        /// <returns></returns>
        private ProblemApplyInfo GetAddProblemApplyInfo()
        {
            // ApplyType is compared against these two codes further down to decide whether the
            // radio group or the quantity/weight text box is read.
            int yuanshiNum = 665;
            int burangNum = 664;
            // SmallApplyType is read from lpFYComplaintType and ApplyType from cbbSmallApplyType.
            // A new record gets a fresh GUID, while an update keeps _applyInfoId.
            ProblemApplyInfo info = new ProblemApplyInfo()
            {
                addType = this.AddType,//增加来源类型 
                Id = !isUpdate ? Guid.NewGuid().ToString() : _applyInfoId,
                SmallApplyType = ConvertToQuestionMark.ConvertEditValueToInt(lpFYComplaintType),
                ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(cbbSmallApplyType),
            };
            // When applyInfoFaJian carries an Id, that Id replaces either of the ids chosen above.
            if (applyInfoFaJian != null && applyInfoFaJian.Id != null)
                info.Id = applyInfoFaJian.Id;
            //是否退货
            if (checkBox1.Checked)
                info.isRefund = 1;
            else
                info.isRefund = 0;
            //内物外物补偿操作
            if (info.ApplyType == yuanshiNum)
            {

                // SelectedIndex is zero-based, so the first radio option is stored as 1, and no
                // selection (-1) is stored as 0.
                info.internalWornType = radioGroup1.SelectedIndex + 1;

            }
            //缺量缺重
            if (info.ApplyType == burangNum)
            {
                // Blank or whitespace-only text leaves shortQuantityWeight unset rather than
                // storing an empty string.
                if (!string.IsNullOrEmpty(textBox1.Text.Trim())) {
                    info.shortQuantityWeight = textBox1.Text.Trim();
                }
            }

            // Upper-casing here matters for the VIP check further down, which looks for an
            // upper-case V.
            info.WaybillNo = txtWaybillNo.Text.ToUpper().Trim();
            // A sub-department user files under the parent organisation, while the user's own
            // department is kept in the Operation fields.
            if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                info.OperationStationCode = AuthManager.AuthUserInfo.StationId;//下级部当前操作部门code
                info.OperationStationName = AuthManager.AuthUserInfo.StationName;//下级部当前操作部门
                info.OperationUserName = AuthManager.AuthUserInfo.UserName; //当前操作人
                info.ApplyerName = AuthManager.AuthUserInfo.UserName;//当前操作人
                //下级部需要上处理赋值当前用户所在网点和一级网点
                string subParentId = OrgDataService.FindParentOrgIdByCode(AuthManager.AuthUserInfo.StationId);
                // With a parent id found, the parent's CODE and NAME become the applicant station.
                // Without a parent, the applicant station stays unset at this point.
                if (!String.IsNullOrEmpty(subParentId))
                {
                    System.Data.DataRowView dataRowView = OrgDataService.FindOrgById(subParentId);
                    if (dataRowView.Row != null && dataRowView.Row.ItemArray.Length > 0)
                    {
                        info.ApplyerStationId = dataRowView.Row["CODE"].ToString();
                        info.ApplyerStationName = dataRowView.Row["NAME"].ToString();
                    }
                }
            }
            else
            {
                info.ApplyerStationId = AuthManager.AuthUserInfo.StationId;//网点ID
                info.ApplyerStationName = AuthManager.AuthUserInfo.StationName;//网点名称
                info.ApplyerName = AuthManager.AuthUserInfo.UserName;//部门操作人
            }
            // Set for every station type, after both branches above.
            info.ApplerCode = AuthManager.AuthUserInfo.LoginName;//仲裁需求人员工号
                                                                 //如果是转运中心操作人，网点等于当前操作人所在网点
            if (AuthManager.AuthUserInfo.StationType == StationType.TRANSFER_CENTER || ((cbbSmallApplyType.EditValue).ToString() == "3307"))
            {
                info.ApplyerStationId = AuthManager.AuthUserInfo.StationId;//下级部当前操作部门code
                info.ApplyerStationName = AuthManager.AuthUserInfo.StationName;//下级部当前操作部门
                info.ApplyerName = AuthManager.AuthUserInfo.UserName; //当前操作人
                info.ApplerCode = AuthManager.AuthUserInfo.LoginName;
                info.ChipCode = this.txtChip.Text.Trim();
            }
            //AC系统申请件时下面的压单原因
            else if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "3306")
            {
                //如果是AC系统的类型，需要带过来相关的信息
                if (cbbSmallApplyType.EditValue.ToString() == "3308")
                {
                    // Two cost rows are built. The first uses the main waybill and the first
                    // sending-station box, and the second uses the cost waybill in textEdit3 and
                    // the second box. Station ids come from each box's Tag and become null when
                    // the Tag is not a string. The rows are serialized to a JSON array in
                    // CostDescribe.
                    List<CostStationRequest> costList = new List<CostStationRequest>();
                    costList.Add(
                        new CostStationRequest()
                        {
                            WaybillNo = txtWaybillNo.Text.Trim(),
                            SendStationId = autoCompleteTextBox1.Tag as string,
                            SendStationName = autoCompleteTextBox1.Text.Trim(),
                            SendDate = textEdit2.Text.Trim()
                        });
                    costList.Add(
                       new CostStationRequest()
                       {
                           WaybillNo = textEdit3.Text.Trim(),
                           SendStationId = autoCompleteTextBox2.Tag as string,
                           SendStationName = autoCompleteTextBox2.Text.Trim(),
                           SendDate = textEdit5.Text.Trim(),
                       });
                    info.CostDescribe = JsonConvert.SerializeObject(costList);
                    info.CostWaybillNo = textEdit3.Text.Trim();//费用压单运单号
                }
            }
            else if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "3302")
            {
                info.Weight = Convert.ToDouble(txtWorth.Text.Trim());//病残货物重量
                info.Amount = Convert.ToDecimal(txtGoodsName.Text.Trim());//病残货物的单件件数
            }
            else
            {
                // This is the fallback for all other types. sReceiverAddress is read from proInfo,
                // which must be non-null at this point.
                info.SenderName = this.txtSendPeople.Text;
                info.SenderPhone = this.txtSendTelephoneNo.Text;
                info.ReceiverName = this.txtReceiverName.Text;
                info.ReceiverPhone = this.txtReceiverPhone.Text;
                info.ReceiverAddress = this.txtReceiverAddress.Text;
                info.sReceiverAddress = proInfo.ReceiverAddress;
                // The department label's text is compared literally to choose which extra fields
                // are read.
                if (LbDeptName.Text == "遗失组")
                {
                    //手|电池件，在选择时给值
                    if ((lpFYComplaintType.EditValue).ToString() != "2060")
                    {
                        info.GoodsType = ConvertToQuestionMark.ConvertEditValueToString(GoodsTypeEdit);
                        info.GoodsName = this.txtGoodsName.Text;

                    }
                    //2060厂家问题件时在这里赋值
                    else
                    {
                        // A blank count leaves InternalsAmount unset, while non-numeric text makes
                        // Convert.ToInt32 throw.
                        if (this.txtInternalsAmount.Text != null && this.txtInternalsAmount.Text.Trim() != "")
                        {
                            info.InternalsAmount = Convert.ToInt32(this.txtInternalsAmount.Text.Trim());
                        }

                        // Each of the five goods rows is added only when its name, brand, big type
                        // and small type are all filled. A partly filled row is left out, and the
                        // list can end up empty. GetGoodsInfo receives the row number, 1 to 5.
                        List<HpGoodsInfo> hpGoodsInfolist = new List<HpGoodsInfo>();
                        if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName1.Text.Trim()) &&
                            LpGoodsBigType1.EditValue != null &&
                            LpGoodsSmallType1.EditValue != null)
                        {
                            hpGoodsInfolist.Add(GetGoodsInfo(1));
                        }
                        if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName2.Text.Trim()) &&
                            LpGoodsBigType2.EditValue != null &&
                            LpGoodsSmallType2.EditValue != null)
                        {
                            hpGoodsInfolist.Add(GetGoodsInfo(2));
                        }
                        if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName3.Text.Trim()) &&
                            LpGoodsBigType3.EditValue != null &&
                           LpGoodsSmallType3.EditValue != null)
                        {
                            hpGoodsInfolist.Add(GetGoodsInfo(3));
                        }
                        if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName4.Text.Trim()) &&
                            LpGoodsBigType4.EditValue != null &&
                            LpGoodsSmallType4.EditValue != null)
                        {
                            hpGoodsInfolist.Add(GetGoodsInfo(4));
                        }
                        if (!string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName5.Text.Trim()) &&
                            LpGoodsBigType5.EditValue != null && LpGoodsSmallType5.EditValue != null)
                        {
                            hpGoodsInfolist.Add(GetGoodsInfo(5));
                        }
                        info.hpGoodsInfo = hpGoodsInfolist;
                    }
                    if (LbDeptName.Text == "遗失组")
                    {
                        info.Worth = Convert.ToDouble(txtWorth.Text);//物品价值
                        info.IsReissue = this.CheckBuFa.Checked ? 1 : 0;//是否补发
                        info.ReissueExpressCompany = this.TxtLogisticsCompany.Text.Trim();//物流公司
                        info.ReissueWaybillNo = this.TxtLogisticsNo.Text.Trim();//运单号
                    }
                }
                else if (LbDeptName.Text == "费用组")
                {
                    // In this department txtWorth and txtGoodsName again carry weight and piece
                    // count. TxtLogisticsCompany carries the actual weight, which is parsed only
                    // when non-empty.
                    info.Weight = Convert.ToDouble(txtWorth.Text.Trim());//病残货物重量
                    info.Amount = Convert.ToDecimal(txtGoodsName.Text.Trim());//病残货物的单件件数
                    info.CargoMeasurement = this.TxtGoodsSize.Text.Trim();
                    if (!string.IsNullOrEmpty(this.TxtLogisticsCompany.Text)) {
                        info.ActualWeight = Convert.ToDouble(this.TxtLogisticsCompany.Text);
                    }
                }
                else if (LbDeptName.Text == "延误组")
                {
                    //实际延误天数，客户收到件日期需最小日期，超区件
                    if (lciDelayDay.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        // Delay days and received time are read only while the delay-day layout
                        // item is shown. When it is hidden, both keep their defaults.
                        info.DelayDay = Convert.ToInt32(txtDelayDay.Text.Trim());
                        info.CustomerReceivedTime = dtReciveTime.DateTime;
                    }
                    info.GoodsName = this.txtGoodsName.Text;//物品名称
                }
                // Payee account and claim amount are shared by every department in this fallback
                // branch. A blank claim amount becomes 0 instead of throwing.
                info.IsInsurance = false;
                info.AccountType = this.lpAccountType.Text.Trim();
                info.AccountName = this.TxtApplyerName.Text.Trim();
                info.AlipayAccount = this.txtAlipayAccount.Text.Trim();
                info.ClaimAmount = string.IsNullOrEmpty(this.txtApplyerPrice.Text.Trim()) ? 0 :
                    Convert.ToDouble(this.txtApplyerPrice.Text.Trim());

                info.ApplyerPhone = this.TxtApplyerNamePhone.Text.Trim();
            }



            //是存一种网点信息类型，区别是集中区还是督导区
            if ((AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA ||
                    AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE ||
                    AuthManager.AuthUserInfo.StationType == StationType.HEAD) && DirectlyReport) //管理区督导员
            {
                //网点信息

                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    // A filled station code plus station name override every applicant station
                    // chosen earlier, including the transfer-center and parent-organisation cases.
                    info.ApplyerName = AuthManager.AuthUserInfo.UserName;
                    info.ApplyerStationId = this.autoSationCode.Text;//网点ID
                    info.ApplyerStationName = this.txtStationName.Text;//网点名称
                }
                //代上报网点信息
                info.ReportStationCode = AuthManager.AuthUserInfo.StationId;
                info.ReportStationName = AuthManager.AuthUserInfo.StationName;
                // Remarks get a suffix naming the reporting station. Example: remarks "abc" from
                // station X become "abc(由X代上报)".
                info.InquiryProcess = txtRemarks.Text.Trim() + string.Format("(由{0}代上报)", AuthManager.AuthUserInfo.StationName);

            }
            else
            {
                //网点信息
                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    info.ApplyerName = AuthManager.AuthUserInfo.UserName;
                    info.ApplyerStationId = this.autoSationCode.Text;//网点ID
                    info.ApplyerStationName = this.txtStationName.Text;//网点名称
                }
                //非督导员
                info.ConcentratAreaCode = AuthManager.AuthUserInfo.StationId;
                info.ConcentratAreaName = AuthManager.AuthUserInfo.StationName;
                // On this path the user's station is stored as the concentrated area, and the
                // remark suffix differs from the supervisor path.
                info.InquiryProcess = txtRemarks.Text.Trim() + string.Format("(由{0}集中区代上报)", AuthManager.AuthUserInfo.StationName);

            }


            // A responsible station is taken only when the text box Tag holds a non-empty string
            // id.
            if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag as string))
            {
                string responseStationId = this.txtResponsStation.Tag as string;
                info.LiabilityStationCode = this.txtResponsStation.Tag as string;//责任网点ID
                info.LiabilityStationName = this.txtResponsStation.Text.Trim();
                System.Data.DataRowView dataRowView = OrgDataService.FindAllOrgByCode(responseStationId);
                if (dataRowView != null && dataRowView.Row != null && dataRowView.Row.ItemArray.Length > 0)
                {
                    // If the organisation's TYPE, upper-cased, equals the sub-department value,
                    // liability moves to the parent's code and name. The selected sub-department
                    // is kept in the Sub fields. If the parent lookup finds nothing, the code and
                    // name set just above remain.
                    if (dataRowView["TYPE"].ToString().ToUpper() == StationType.SUB_DEPARTMENT)//下级部门
                    {
                        System.Data.DataRowView parentRowView = OrgDataService.FindOrgById(dataRowView["PARENT_ID"].ToString());
                        if (parentRowView != null && parentRowView.Row != null && parentRowView.Row.ItemArray.Length > 0)
                        {
                            info.LiabilityStationCode = parentRowView.Row["CODE"].ToString();
                            info.LiabilityStationName = parentRowView.Row["NAME"].ToString();
                        }
                        info.SubLiabilityStationCode = responseStationId;
                        info.SubLiabilityStationName = this.txtResponsStation.Text;
                    }
                    else
                    {
                        // These are the same values set before the lookup, and they also remain if
                        // the lookup returns no row.
                        info.LiabilityStationCode = responseStationId;
                        info.LiabilityStationName = this.txtResponsStation.Text;
                    }
                }
            }
            // Example: waybill "v12" became "V12" above, so IsVip is true. VipResponse.VipFlag may
            // overwrite this further down.
            if (info.WaybillNo.Contains("V"))
            {
                info.IsVip = true;
            }
            else
            {
                info.IsVip = false;
            }
            // Convert.ToDateTime on a DateTime returns it unchanged, so this is the current local
            // time.
            info.ApplyDate = Convert.ToDateTime(System.DateTime.Now);
            info.FilterRevoke = false;
            info.IsBranch = false;
            info.IsQianZhiBranch = false;
            // Only the first dictionary entry for the selected small type is read. With no
            // entries, both flags stay false.
            IList<AoDictInfo> lstAoDictInfo = new CommonDataService().FindSmallType((cbbSmallApplyType.EditValue).ToString());
            if (lstAoDictInfo.Count > 0)
            {
                // Example: Remark "0" sets IsBranch. EXTEND_2 of "" or "0" sets IsQianZhiBranch,
                // and a null or any other value leaves it false.
                if (lstAoDictInfo[0].Remark == 0.ToString())
                    info.IsBranch = true;
                if (lstAoDictInfo[0].EXTEND_2 == "" || lstAoDictInfo[0].EXTEND_2 == 0.ToString())
                    info.IsQianZhiBranch = true;
            }
            #region 渠道来源
            // Precedence for the source channel: _worryInfo state when present, then the "Perfect"
            // marker, then a non-zero IsCuiBan stored as its number. Any other state or marker
            // leaves ApplySource unset.
            if (_worryInfo != null)
            {
                if (_worryInfo.state == 5.ToString() || _worryInfo.state == 2.ToString())
                    info.ApplySource = "3";//外部
                else if (_worryInfo.state == 1.ToString())
                {
                    info.ApplySource = "31";//销毁
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(sPerfect))
                {
                    if (sPerfect == "Perfect")
                    {
                        info.ApplySource = "31";//销毁
                        info.ArbitrationPerfectType = "1"; //完美投诉件

                    }

                }
                else
                {
                    if (this.IsCuiBan != 0)
                        info.ApplySource = this.IsCuiBan.ToString();//外部转件 外部件渠道来源为3
                }

            }
            // The source carried by applyInfoFaJian overrides everything chosen above.
            if (applyInfoFaJian != null)
                info.ApplySource = applyInfoFaJian.ApplySource;
            #endregion
            #region Vip信息

            // VipResponse, when present, replaces the waybill-based VIP guess.
            if (VipResponse != null)
            {
                info.IsVip = VipResponse.VipFlag;
            }


            #endregion
            //精准到达件
            if (VipResponse != null && VipResponse.IsAccurateArrival)
            {
                info.IsAccurateArrival = 1;
            }
            else
            {
                info.IsAccurateArrival = 0;
            }
            // Complaint linkage fields are filled only when a business id is set.
            if (!string.IsNullOrEmpty(BusinessId))
            {
                info.ComplaintId = BusinessId;
                info.ChannelType = ChannelType;
                info.IsCustomerOrder = IsCustomerOrder;
                info.ComplaintTime = ComplaintTime;
                if (abnormalStationInfo != null)
                {
                    // The deadline is the complaint time plus the abnormal station's hours, before
                    // FormatEndTime is applied. Example: 10:00 plus 24 gives 10:00 the next day.
                    // ComplaintTime must parse as a date.
                    DateTime dat = Convert.ToDateTime(ComplaintTime).AddHours(abnormalStationInfo.synergyTransFormalTime);
                    info.complaintAbnormalTime = UtilityHelper.FormatEndTime(dat);
                }
            }
            return info;
        }
        #endregion

        /// <summary>
        /// Runs on every complaint type change. It first resets the reissue checkbox and control
        /// visibility, then reloads the small-type list, so later checks in this handler see the
        /// new list's selection.
        /// </summary>
        private void lpFYComplaintType_TextChanged(object sender, EventArgs e)
        {
            CheckBuFa.Checked = false;
            this.CheckControlVisible();
            //加载仲裁类型状态
            ComBoxHelper helper = new ComBoxHelper();
            helper.InitApplyTypeReport(null, Convert.ToString(this.lpFYComplaintType.EditValue), cbbSmallApplyType, true);

            this.lblComplaint.Text = string.Empty;
            //2060,2061为厂家问题件时（除无餐具箱卡，破损受损，物品错漏）展示当前商家ID
            if (!string.IsNullOrEmpty(BusinessId) && (Convert.ToString(lpFYComplaintType.EditValue) == "2060" || Convert.ToString(lpFYComplaintType.EditValue) == "2061") &&
                 Convert.ToInt32(cbbSmallApplyType.EditValue) != 3325 //无密封胶纸或餐箱餐卡
                && Convert.ToInt32(cbbSmallApplyType.EditValue) != 3326  //包装破损受损
                && Convert.ToInt32(cbbSmallApplyType.EditValue) != 3327  //内物外物破损受损
                && Convert.ToInt32(cbbSmallApplyType.EditValue) != 3328) //商品错漏
            {
                this.lblComplaint.Text = "客户工单";
            }
            // The item is shown by default and hidden again only for the two types below, so no
            // state carries over from the previous selection.
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            //小区送货件时类型分类不显示投诉平台
            if (Convert.ToString(lpFYComplaintType.EditValue) == "2065" || Convert.ToString(lpFYComplaintType.EditValue) == "2069")
            {
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Management-area, regional and head-office users skip this block, so this handler
            // leaves their small-type control's enabled state unchanged.
            if (AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA &&
                    AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE &&
                    AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                cbbSmallApplyType.Enabled = true;
                layoutControlItem4.Enabled = true;
                //精准达到件的时候小类默认为错领件
                if (VipResponse != null && VipResponse.IsAccurateArrival)
                {
                    if (Convert.ToString(lpFYComplaintType.EditValue) == "2060")
                    {
                        cbbSmallApplyType.Enabled = false;
                        layoutControlItem4.Enabled = false;
                        // For accurate-arrival waybills with type 2060 or 2061, the small type is
                        // forced and locked. This happens after the list reload at the top of the
                        // handler.
                        cbbSmallApplyType.EditValue = "3349";
                    }
                    if (Convert.ToString(lpFYComplaintType.EditValue) == "2061")
                    {
                        cbbSmallApplyType.Enabled = false;
                        layoutControlItem4.Enabled = false;
                        cbbSmallApplyType.EditValue = "3350";
                    }
                }


            }
            this.setGoodsInfo();

            // Worth is locked only for star-level-5 customers whose worth is already filled,
            // outside the fee and delay groups. Every other case unlocks it, so the lock is
            // re-evaluated on each type change.
            if (customerStarLevel == 5 && !string.IsNullOrEmpty(txtWorth.Text.Trim()) && LbDeptName.Text != "费用组" && LbDeptName.Text != "延误组")
            {
                txtWorth.Properties.ReadOnly = true;
            }
            else
            {
                txtWorth.Properties.ReadOnly = false;
            }
            // When creating rather than updating, choosing 2060 or 2061 clears the claim amount
            // and makes it editable. GetAddProblemApplyInfo reads a blank claim amount as 0.
            if (!isUpdate)
            {
                //厂家问题件和客户工单问题件
                if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() == "2060" ||
                    lpFYComplaintType.EditValue.ToString() == "2061"))
                {
                    this.txtApplyerPrice.Text = string.Empty;
                    this.txtApplyerPrice.Properties.ReadOnly = false;
                }
            }
        }
    }
}
