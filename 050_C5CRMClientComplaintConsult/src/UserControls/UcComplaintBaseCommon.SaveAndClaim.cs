/*
 * Builds a complaint record from the form's fields and submits it through ComplaintNetHelper.
 * Waybill and order numbers are filled according to the use position and the barcode type of the
 * entered number. Up to two station records, from the send-station and duty-station pickers, are
 * attached. When the agent-return box is checked and the insert succeeds, a claim request is
 * queued on a pool thread. ComplaintProblemInfo is the shared state: SaveData replaces it, and
 * SetAcceptStation and Claim read it. EditValidationData checks the fields in order and stops at
 * the first failure, marking that control with SetError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common.Common;
using C5.CRM.Client.Common.DAL;
using C5.CRM.Client.ComplaintConsult.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.OrgDEQ;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.BusinessModel;
using C5.Mdm.Service.Contract;
using C5.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using static NORRAREL.Framework.Client.Net.ServiceInvoker;
using C5.Common.Client;
using C5.CRM.Common.Util;
using C5.CRM.Client.InformationSearch.Logic;
using NORRAREL.Framework.Data;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.ComplaintConsult.ServiceAdapter;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Client.Service;
using C5.CRM.Client.ComplaintConsult.Forms.ComplaintReward;
using C5.CRM.Client.InformationSearch.Forms;
using C5.CRM.Client.Ord.Logic;
using C5.CRM.Client.InformationSearch.Common;
using C5.Common;
using C5.Mdm.Client.Service.Common;
using C5.CRM.Service.Contract;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉提交界面
    /// </summary>
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// 保存
        /// </summary>
        public void SaveData()
        {
            // The initializer reads all fields at once. A combo with no selection makes a cast
            // like (int)cmbBigProblem.EditValue throw, and non-numeric goods value or reply-time
            // text makes Convert throw; either ends in the catch block with nothing submitted.
            // Blank goods value gives 0. A reply time of "30" gives DateTime.Now plus 30 minutes,
            // and blank gives null. InsuredFlag is 1 when checked and 2 otherwise.
            try
            {
                /// 解析界面数据
                ComplaintProblemInfo = new ComplaintProblemInfo
                {
                    Id = ClientPrimaryKeyHelper.ClientId,
                    TypeCode = 1,
                    BigProblemId = (int)cmbBigProblem.EditValue,
                    SmallProblemId = (int)cmbSmallProblem.EditValue,
                    ComplaintSourceId = (int)cmbComplaintSource.EditValue,
                    ComplaintSourceName = cmbComplaintSource.Text.Trim(),
                    CustomerName = txtCustomerName.Text.Trim(),
                    CustomerTel = txtTelephone.Text.Trim(),
                    Extend5 = txtOtherPhone.Text.Trim(),
                    CustomerSex = Convert.ToInt32(rgSex.EditValue),
                    PriorLevel = Convert.ToInt32(cmbPriorLevel.EditValue),
                    SendAddress = txtSendAddress.Text.Trim(),
                    ReceiveAddress = txtReceiveAddress.Text.Trim(),
                    ComplaintContent = txtComplaintContent.Text.Trim(),
                    Remark = txtRemark.Text.Trim(),
                    ComplaintType = (int)ComplaintType,
                    StateId = (int)ComplaintProcessStatus,
                    ComplaintScalar = 0,
                    ComplaintLevel = GetSmallComplaintLevel(cmbSmallProblem.Properties.DataSource as DataTable, Convert.ToString(cmbSmallProblem.EditValue)),
                    TelRecordId = CustomerCallInfo == null ? "" : CustomerCallInfo.CallId,
                    Extend3 = txtEmpCode.Text,
                    Extend4 = txtEmpName.Text,
                    RegisterStationType = AuthManager.AuthUserInfo.StationType,
                    StationIsFirstReply = 0,
                    IsApplyAssist = 10,//默认不勾选
                    InsuredFlag = chkInsuredFlag.Checked ? 1 : 2,
                    DecisionResult = 0,
                    GoodsType = (int)cbbGoodsName.EditValue,
                    GoodsValue = string.IsNullOrWhiteSpace(txtGoodsValue.Text) ? 0 : Convert.ToDecimal(txtGoodsValue.Text.Trim()),
                    CustomerRequireReplyTime = string.IsNullOrEmpty(txtCustomerRequireTime.Text.Trim()) ? null : (DateTime?)DateTime.Now.AddMinutes(Convert.ToDouble(txtCustomerRequireTime.Text)),
                    ReceiveUserName = txtReceiverName.Text,
                    ReceiveUserTel = txtReceiverTel.Text,
                    PlatformValue = txtPlatformValue.Text.Trim()
                };
                // Type 3 is the type that later gets the offline "no reply needed" upload message;
                // any platform value typed for it is cleared.
                if (ComplaintProblemInfo.ComplaintType == 3)
                {
                    ComplaintProblemInfo.PlatformValue = "";
                }
                // The barcode type is computed once from the trimmed, upper-cased waybill text and
                // reused by both branches below.
                var _CodeType = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text.Trim().ToUpper());

                // 客户流失-单号或寄件人电话
                if (UsePosition == UsePosition.InformationDeskTop && cmbComplaintSource.Text.Contains(NORRAREL.Framework.Utility.EnumDescription.GetFieldText(ComplaintSource.CUSTOMER_LOST)))
                {
                    // For a virtual number, the typed value becomes OrderNo. The waybill comes
                    // from the loaded order only when exactly one non-null order exists and has a
                    // WaybillNo; otherwise it falls back to the typed value. Example: "abc" with
                    // one order whose WaybillNo is null gives OrderNo = WaybillNo = "ABC".
                    if (_CodeType == BarCodeType.VirtualNumber)
                    {
                        ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                        ComplaintProblemInfo.WaybillNo = OrderList?.Count == 1 && OrderList[0] != null ? OrderList[0].WaybillNo ?? ComplaintProblemInfo.OrderNo : ComplaintProblemInfo.OrderNo;
                    }
                    else
                    {
                        //赋值避免时效订单找不到订单物流编码 CRT2980312
                        ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                        // Only a single loaded order supplies OrderLogisticsCode. With zero or
                        // several orders, OrderNo stays unset here, though the exception-code box
                        // below may still set it.
                        if(OrderList?.Count == 1 && OrderList[0] != null)
                             ComplaintProblemInfo.OrderNo = OrderList[0].OrderLogisticsCode;
                    }
                }
                else // 线下投诉
                {
                    // Blank or whitespace waybill text becomes null rather than an empty string.
                    ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                }
                // Input starting with the order-code prefix, or recognized as a virtual number, is
                // treated as an order and records the channel. Anything else is treated as a
                // waybill and records the product type. Both use the text currently shown in
                // labRegisterNoticeInfo as the name.
                if (UsePosition == UsePosition.InformationDeskTop && ComplaintType == ComplaintType.Complaint)
                {
                    if (txtWaybillNo.Text.Trim().ToUpper().StartsWith(FormularUtils.ORD_CODE) || _CodeType == BarCodeType.VirtualNumber)
                    {
                        ComplaintProblemInfo.OrderChannelName = labRegisterNoticeInfo.Text;
                        ComplaintProblemInfo.OrderChannelCode = OrderChannelCode;
                    }
                    else
                    {
                        ComplaintProblemInfo.ProductType = ProductType;
                        ComplaintProblemInfo.ProductTypeName = labRegisterNoticeInfo.Text;
                    }
                    // 反馈问题时，单号必填
                    if (ComplaintProblemInfo.BigProblemId == 542)
                    {
                        // For big problem 542, a real waybill is required. The check fails when
                        // the stored waybill is empty, the box is blank, or the text contains the
                        // order-code constant; the method then returns before anything is
                        // submitted.
                        if (string.IsNullOrEmpty(ComplaintProblemInfo.WaybillNo) || txtWaybillNo.Text.Trim() == "" || txtWaybillNo.Text.Trim().Contains(OrdCodeConstants.ORD_CODE))
                        {
                            CommonUI.ShowMessageBox("请输入运单号！");
                            return;
                        }
                    }
                }

                // Customer type is read only for complaint types 1 and 3; other types leave
                // ComplaintUserType untouched here.
                if (ComplaintProblemInfo.ComplaintType == 1 || ComplaintProblemInfo.ComplaintType == 3)
                {
                    ComplaintProblemInfo.ComplaintUserType = (int)cmbCustomerType.EditValue;
                }
                // 应用件网点
                if (autoOfficeCode.Visible && autoOfficeCode.Tag != null)
                {
                    // The auto-complete control keeps the chosen organization row in its Tag, and
                    // ORG_CODE and NAME are read from that DataRowView.
                    var drv = (System.Data.DataRowView)autoOfficeCode.Tag;
                    ComplaintProblemInfo.OfficeCode = drv["ORG_CODE"].ToString();
                    ComplaintProblemInfo.OfficeName = drv["NAME"].ToString();
                }
                // When the exception-code box is visible, its value overrides any OrderNo set
                // above, and the priority chosen in cmbPriorLevel is replaced by 2.
                if (txtOrderCode.Visible)
                {
                    ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(txtOrderCode.Text) ? null : txtOrderCode.Text.Trim().ToUpper();
                    ComplaintProblemInfo.PriorLevel = 2; //图片处理优先级默认设置为较高
                }
                // RegisterCode is set only when its box is visible; blank text becomes null.
                if (txtRegisterCode.Visible)
                {
                    ComplaintProblemInfo.RegisterCode = string.IsNullOrWhiteSpace(txtRegisterCode.Text) ? null : txtRegisterCode.Text.Trim().ToUpper();
                }
                // The list gets at most two entries: the sending station with SendStationFlag 0
                // and the duty station with SendStationFlag 1. Each has its own client-generated
                // Id and refers back to the complaint's Id.
                var list = new List<ComplaintStationInfo>();
                var drData = autotxtSendStation.Tag as System.Data.DataRowView;
                if (drData != null)
                {
                    // ComplaintFlag is 0 when chkDuty is checked and 1 otherwise. Both station
                    // codes start as the selected organization's own code.
                    var complaintStation = new ComplaintStationInfo
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = drData["ORG_CODE"].ToString(),
                        LiablityStationCode = drData["ORG_CODE"].ToString(),
                        StationType = drData["ORG_TYPE"].ToString(),
                        ComplaintFlag = chkDuty.Checked ? (int?)0 : (int?)1,
                        SendStationFlag = 0,
                        SetUpFlag = 0
                    };
                    // For a department or sub-department, the complaint station code becomes the
                    // parent organization's code while LiablityStationCode stays on the department
                    // itself. If no parent is found, a message is shown but the station is still
                    // added with its own code.
                    if (complaintStation.StationType.ToUpper() == StationType.DEPARTMENT || complaintStation.StationType.ToUpper() == StationType.SUB_DEPARTMENT)
                    {
                        var _org = OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(drData["ORG_CODE"])));
                        if (_org != null)
                        {
                            complaintStation.ComplaintStationCode = _org["ORG_CODE"] as string;
                        }
                        else
                        {
                            CommonUI.ShowMessageBox(string.Format("网点类型是部门/运控部，但该部门ID：{0}下的父节点信息不存在", drData["ORG_CODE"]));
                        }
                    }
                    list.Add(complaintStation);
                }
                // drData is reused for the duty-station picker. Here ComplaintFlag is fixed at 0
                // whatever chkDuty says.
                drData = autotxtDutyStation.Tag as System.Data.DataRowView;
                if (drData != null)
                {
                    var complaintStation = new ComplaintStationInfo
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = drData["ORG_CODE"].ToString(),
                        LiablityStationCode = drData["ORG_CODE"].ToString(),
                        StationType = drData["ORG_TYPE"].ToString(),
                        ComplaintFlag = 0,
                        SendStationFlag = 1,
                        SetUpFlag = 0
                    };
                    // Same parent-organization substitution as for the sending station, with the
                    // same message when the parent is missing.
                    if (complaintStation.StationType.ToUpper() == StationType.DEPARTMENT || complaintStation.StationType.ToUpper() == StationType.SUB_DEPARTMENT)
                    {
                        var _org = OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(drData["ORG_CODE"])));
                        if (_org != null)
                        {
                            complaintStation.ComplaintStationCode = _org["ORG_CODE"] as string;
                        }
                        else
                        {
                            CommonUI.ShowMessageBox(string.Format("网点类型是部门/运控部，但该部门ID：{0}下的父节点信息不存在", drData["ORG_CODE"]));
                        }
                    }
                    list.Add(complaintStation);
                }
                // The same list instance is assigned to both station properties.
                ComplaintProblemInfo.ComplaintStations = list;
                ComplaintProblemInfo.ComplaintStationList = list;
                // Upload status starts at 0 and is raised to 4 further down for complaint types 2
                // and 3.
                ComplaintProblemInfo.UploadStatus = 0;


                /// 产生代理件
                if (IsApply.Visible && IsApply.Checked)
                {
                    // Agent-return validation runs only when the box is visible and checked. The
                    // amount is required, must pass IsFloat, and values over 10000 stop the save
                    // with a finance-review notice. For example, 10000 passes while 10000.01
                    // returns without saving.
                    if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
                    {
                        CommonUI.ShowMessageBox("勾选了申请代理件退回标志,打单认领金额必填!");
                        return;
                    }
                    if (!string.IsNullOrEmpty(txtAmount.Text) && !UtilityHelper.IsFloat(txtAmount.Text.Trim()))
                    {
                        CommonUI.ShowMessageBox("输入的认领金额必须是数值格式!");
                        return;
                    }
                    if (!string.IsNullOrEmpty(txtAmount.Text) && UtilityHelper.IsFloat(txtAmount.Text.Trim()))
                    {
                        if (Convert.ToDecimal(txtAmount.Text.Trim()) > 10000)
                        {
                            CommonUI.ShowMessageBox("输入的认领金额>10000元，需要财务审核，请注意!");
                            return;
                        }
                    }
                    // ClaimTime (local time at submission) and ClaimValue are set only on this
                    // path.
                    ComplaintProblemInfo.ClaimTime = DateTime.Now;
                    ComplaintProblemInfo.ClaimValue = Convert.ToDecimal(txtAmount.Text.Trim());
                }
                // These fixed starting values apply to every new complaint. The registrant's
                // station, login and name come from the current AuthManager user.
                ComplaintProblemInfo.PlateformComplaintType = 3;
                ComplaintProblemInfo.Reminders = 0;          //催办次数
                ComplaintProblemInfo.DutyState = 10;         //网点上报状态
                ComplaintProblemInfo.QualityState = 10;         //简易程序质控受理状态
                ComplaintProblemInfo.LastReplyStation = 0; //最后回复的网点 
                ComplaintProblemInfo.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                ComplaintProblemInfo.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                ComplaintProblemInfo.RegisterUserName = AuthManager.AuthUserInfo.UserName;
                ComplaintProblemInfo.ComplaintCount = 1;
                // Types 2 and 3 get upload status 4. Type 3 gets a message that offline complaints
                // need no reply; type 2 gets an empty message.
                if (ComplaintProblemInfo.ComplaintType == 2 || ComplaintProblemInfo.ComplaintType == 3)
                {
                    ComplaintProblemInfo.UploadStatus = 4;
                    ComplaintProblemInfo.UploadMsg = ComplaintProblemInfo.ComplaintType == 2 ? "" : "线下投诉无需回告";
                }

                // A null result ends the method without the success notice or Reset, so the filled
                // form stays as it was.
                var isSuccess = ComplaintNetHelper.InsertComplaintProblem(ComplaintProblemInfo);

                if (isSuccess == null)
                    return;

                /// 产生代理件
                if (IsApply.Visible && IsApply.Checked)
                {
                    // The claim request is queued only after the insert has returned non-null, so
                    // the complaint it references by Id has already been submitted. SetMaxThreads
                    // changes limits for the whole process's pool, not just this request.
                    System.Threading.ThreadPool.SetMaxThreads(5, 5);
                    System.Threading.ThreadPool.QueueUserWorkItem(SetAcceptStation, ComplaintProblemInfo);
                }

                // The notice and Reset happen only after a successful insert, clearing the form
                // for the next entry.
                ShowMessage("提交投诉成功!");
                Reset();
            }
            catch (Exception ex)
            {
                // Any exception from reading fields, converting values or submitting is passed to
                // the shared UI handler.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Runs on a pool thread with the submitted ComplaintProblemInfo as its state. It posts a
        /// claim linking the complaint Id to the current user's station, login and name, sent to
        /// PrePaymentProblemService/SetAcceptStation under the Link_CRM service address. The empty
        /// catch means a failed request shows nothing to the user.
        /// </summary>
        private void SetAcceptStation(object obj)
        {
            try
            {
                // as yields null for any state object that is not a ComplaintProblemInfo; reading
                // Id then throws into the empty catch.
                ComplaintProblemInfo _in = obj as ComplaintProblemInfo;
                PrePaymentClaimStationInfo claim = new PrePaymentClaimStationInfo();
                claim.ComplaintId = _in.Id;
                claim.ClaimStationCode = AuthManager.AuthUserInfo.StationId;
                claim.ClaimUserCode = AuthManager.AuthUserInfo.LoginName;
                claim.ClaimUserName = AuthManager.AuthUserInfo.UserName;
                EncryptHttpHelper.OpenHttpRequest<string, PrePaymentClaimStationInfo>(ServiceConfigs.GetServiceElement("Link_CRM").ServiceAddress
                    + "/PrePaymentProblemService/SetAcceptStation", claim);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 投诉成功消息框
        /// </summary>
        /// <param name="msg">提交消息</param>
        private void ShowMessage(string msg)
        {
            // Success uses the notice-style box, while errors elsewhere use ShowMessageBox.
            CommonUI.ShowNoticeMessageBox(msg);
        }

        /// <summary>
        /// 设置投诉/回告/回复的记录数
        /// </summary>
        /// <param name="count">更新的条数</param>
        public void SetReplyCount(string count)
        {
            // The count string is shown exactly as passed in.
            lklbTotalCount.Text = count;
        }

        /// <summary>
        /// 客户认领
        /// </summary>
        public void Claim()
        {
            // Only ComplaintType.Complaint may be claimed; any other type gets a message and no
            // dialog.
            if (ComplaintType != ComplaintType.Complaint)
            {
                CommonUI.ShowMessageBox("非投诉件不允许客户认领");
                return;
            }

            // The dialog works on the current ComplaintProblemInfo. After it returns OK, the
            // complaint is requested again from the CRM service by its Id.
            FrmComplaintClaimProcess frmComplaintClaimProcess = new FrmComplaintClaimProcess();
            frmComplaintClaimProcess.ComplaintProblemInfo = ComplaintProblemInfo;
            if (frmComplaintClaimProcess.ShowDialog() == DialogResult.OK)
            {
                /// 认领成功，重新加载主表数据 
                Invoke<IComplaintConsultService>(p => p.GetComplaintProblemById(ComplaintProblemInfo.Id), ModuleName.CRM);
            }
        }

        private void ErrorCorrect()
        {
            var complaintProblemInfo = ComplaintProblemInfo;
        }

        /// <summary>
        /// 重复回告
        /// </summary>
        public void ReComplaint()
        {
            var complaintProblemInfo = ComplaintProblemInfo;
        }
        /// <summary>
        /// 验证接收业务数据
        /// </summary>
        /// <returns></returns>
        private bool EditValidationData()
        {
            // Earlier error marks are cleared first, so only the field that fails this pass is
            // flagged. Checks run top to bottom and return false at the first failure.
            errorProvider1.Clear();
            string messageBox = string.Empty;
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                SetError(txtCustomerName, "客户姓名不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                SetError(txtTelephone, "联系电话不能为空,请输入客户电话!");
                return false;
            }
            // ValidateTel writes the failure reason into messageBox. The other phone uses a
            // variant that accepts empty input.
            if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref messageBox))
            {
                SetError(txtTelephone, messageBox);
                return false;
            }
            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref messageBox))
            {
                SetError(txtOtherPhone, messageBox);
                return false;
            }
            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                SetError(cmbBigProblem, "大问题类型不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                SetError(cmbSmallProblem, "小问题类型不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(cmbComplaintSource.Text))
            {
                SetError(cmbComplaintSource, "问题来源不能为空!");
                return false;
            }

            // The waybill number is optional. When given, after trimming and upper-casing it must
            // either start with the order-code prefix or match RegexWaybillNo.
            if (!string.IsNullOrEmpty(txtWaybillNo.Text) && !txtWaybillNo.Text.Trim().ToUpper().StartsWith(FormularUtils.ORD_CODE) && !RegexWaybillNo.IsMatch(txtWaybillNo.Text.Trim().ToUpper()))
            {
                SetError(txtWaybillNo, "运单号格式不正确，请输入正确的运单号");
                return false;
            }
            if (txtOrderCode.Visible)
            {
                if (string.IsNullOrEmpty(string.IsNullOrWhiteSpace(txtOrderCode.Text) ? null : txtOrderCode.Text.Trim().ToUpper()))
                {
                    SetError(txtOrderCode, "异常件编码不能为空!");
                    return false;
                }
            }
            // When the office picker is visible and enabled, it must hold a selected row in its
            // Tag. The error mark is placed on autotxtSendStation.
            if (autoOfficeCode.Visible && autoOfficeCode.Enabled && autoOfficeCode.Tag == null)
            {
                SetError(autotxtSendStation, "请输入正确的责任网点");
                return false;
            }
            //投诉单
            if (this.ComplaintType != ComplaintType.PlatFormComplaint)
            {
                // For non-platform types, the receive address is checked even when empty. The
                // limit passed is 400, and the message reports it as 200 Chinese characters.
                if (!string.IsNullOrEmpty(txtSendAddress.Text))
                {
                    if (!UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                    {
                        SetError(txtSendAddress, "寄件地址输入值不能大于200个汉字长度!");
                        return false;
                    }
                }
                if (!UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
                {
                    SetError(txtReceiveAddress, "收件地址输入值不能大于200个汉字长度!");
                    return false;
                }
            }
            //平台件
            else if (ComplaintType == ComplaintType.PlatFormComplaint)
            {
                // For platform complaints, each address is length-checked only when it has text.
                if (!string.IsNullOrEmpty(txtSendAddress.Text))
                {
                    if (!UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                    {
                        SetError(txtSendAddress, "寄件地址输入值不能大于200个汉字长度!");
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(txtReceiveAddress.Text))
                {
                    if (!UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
                    {
                        SetError(txtReceiveAddress, "收件地址输入值不能大于200个汉字长度!");
                        return false;
                    }
                }
            }
            // The description is required. Its limit of 2000 is reported as 1000 Chinese
            // characters.
            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                SetError(txtComplaintContent, "问题描述不能为空!");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
            {
                SetError(txtComplaintContent, "问题描述输入字符大于1000个汉字!");
                return false;
            }
            // The remark is checked against 300 only when it contains non-whitespace text.
            if (!string.IsNullOrWhiteSpace(txtRemark.Text) && !UtilityHelper.CheckCharLength(txtRemark.Text, 300))
            {
                SetError(txtRemark, "赔付建议输入的字符大于150个汉字!");
                return false;
            }

            //非回告
            if (ComplaintType != ComplaintType.Replay)
            {
                // Goods-value checks are skipped for reply entries. A filled value must pass
                // IsFloat, have at most 6 digits before any decimal point, and not exceed 100000.
                if (!string.IsNullOrEmpty(txtGoodsValue.Text) && !UtilityHelper.IsFloat(txtGoodsValue.Text))
                {
                    SetError(txtGoodsValue, "物品价值必须输入数值!");
                    return false;
                }
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()) && txtGoodsValue.Text.Contains("."))
                {
                    // The substring up to the first '.' is the integer part, so "123.45" yields
                    // "123". "100000.5" has six integer digits but exceeds 100000 and fails, while
                    // "99999.99" passes.
                    if ((txtGoodsValue.Text.Trim().Substring(0, txtGoodsValue.Text.Trim().IndexOf('.')).Length > 6) || Convert.ToDecimal(txtGoodsValue.Text.Trim()) > 100000)
                    {
                        SetError(txtGoodsValue, "物品价值输入值不能大于100000元!"); return false;
                    }
                }
                else if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    // Without a decimal point, the whole trimmed text is the integer part, so
                    // "1234567" fails on length alone.
                    if ((txtGoodsValue.Text.Trim().Length > 6) || Convert.ToDecimal(txtGoodsValue.Text.Trim()) > 100000)
                    {
                        SetError(txtGoodsValue, "物品价值输入值不能大于100000元!"); return false;
                    }
                }
            }
            // Reaching this line means every check passed and no error mark is set.
            return true;
        }
    }
}
