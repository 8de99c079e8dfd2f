/*
 * Builds complaint records from the form's controls and sends them to the CRM complaint service,
 * either as a new report (SaveData) or as a resubmission of the complaint already loaded
 * (EditData). EditData first runs EditValidationData, which stops at the first failing field and
 * marks it with SetError; SaveData runs no validation of its own here. Both paths share the
 * ComplaintProblemInfo property. SaveData replaces it with a new object, while EditData changes
 * the existing instance in place, so the edit path relies on it already holding the loaded
 * complaint's Id and StateId. EditData also appends a snapshot of the form to listBackup, and the
 * last entry of that list is compared with the edited record to build update history. Exceptions
 * in either save path are caught and passed to CommonUI.HandleUIException.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using System.Data;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBase : UcBaseControl
    {
        #region 数据操作

        /// <summary>
        /// 保存用户录入的数据【记录历史，所有的处理步骤都会多记录一条】
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveData()
        {
            // Every step sits inside the try. An unboxing cast of a combo's EditValue throws when
            // no item is selected or the value is not a boxed int, and that exception goes to
            // HandleUIException instead of escaping the control.
            try
            {
                // A new record is built from scratch each time. Its Id comes from
                // ClientPrimaryKeyHelper, TypeCode is fixed at 1 and ComplaintLevel is looked up
                // in the small-problem combo's data table. TelRecordId falls back to an empty
                // string when there is no CustomerCallInfo.
                ComplaintProblemInfo = new ComplaintProblemInfo()
                {
                    //数据标识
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
                    PriorLevel = Convert.ToInt32(rgLevel.EditValue),
                    SendAddress = txtSendAddress.Text.Trim(),
                    ReceiveAddress = txtReceiveAddress.Text.Trim(),
                    ComplaintContent = txtComplaintContent.Text.Trim(),
                    Remark = txtRemark.Text.Trim(),
                    ComplaintType = (int?)ComplaintType,
                    StateId = (int)ComplaintProcessStatus,
                    ComplaintScalar = 0,//老系统使用此字段区别投诉和预警，使用ListComponent下的投诉预警时需要使用
                    ComplaintLevel = GetSmallComplaintLevel((DataTable)cmbSmallProblem.Properties.DataSource, Convert.ToString(cmbSmallProblem.EditValue)),
                    TelRecordId = CustomerCallInfo == null ? "" : CustomerCallInfo.CallId,
                    Extend3 = txtEmpCode.Text,
                    Extend4 = txtEmpName.Text,

                };
                // A blank or whitespace-only waybill becomes null. Otherwise it is trimmed and
                // upper-cased, so " ab123 " is stored as "AB123".
                ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                // Tag holds the DataRowView of the chosen office row. When the control is hidden
                // or nothing has been picked, OfficeCode and OfficeName stay unset.
                if (autoOfficeCode.Visible && autoOfficeCode.Tag != null)
                {
                    ComplaintProblemInfo.OfficeCode = ((DataRowView)(autoOfficeCode.Tag))["CODE"].ToString();
                    ComplaintProblemInfo.OfficeName = ((DataRowView)(autoOfficeCode.Tag))["NAME"].ToString();
                }
                // A visible order-code field overrides PriorLevel with 2, whatever rgLevel holds.
                if (txtOrderCode.Visible)
                {
                    ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(txtOrderCode.Text) ? null : txtOrderCode.Text.Trim().ToUpper();
                    ComplaintProblemInfo.PriorLevel = Convert.ToInt32(2);
                }
                // The register code is read only when its field is shown; blank text becomes null.
                if (txtRegisterCode.Visible)
                {
                    ComplaintProblemInfo.RegisterCode = string.IsNullOrWhiteSpace(txtRegisterCode.Text) ? null : txtRegisterCode.Text.Trim().ToUpper();
                }

                //投诉站点信息，投诉发生站点和责任站点
                var stationList = new List<ComplaintStationInfo>();
                // The send station gets ComplaintFlag 0 when chkDuty is checked and 1 otherwise,
                // with SendStationFlag 0. Both station codes start as the selected row's CODE.
                if (autotxtSendStation.Tag is DataRowView dataViewStationReceive)
                {
                    var sendStation = new ComplaintStationInfo()
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = dataViewStationReceive["CODE"].ToString(),
                        LiablityStationCode = dataViewStationReceive["CODE"].ToString(),
                        StationType = dataViewStationReceive["TYPE_ID"].ToString(),
                        ComplaintFlag = chkDuty.Checked ? 0 : 1,
                        SendStationFlag = 0,
                        SetUpFlag = 0
                    };

                    // For department or sub-department rows, ComplaintStationCode is replaced by
                    // the parent organisation's code, found through FindParentOrgIdByCode and
                    // FindOrgById. LiablityStationCode keeps the department's own code, so the two
                    // codes differ only in this case.
                    if ((sendStation.StationType.ToUpper() == StationType.DEPARTMENT) || (sendStation.StationType.ToUpper() == StationType.SUB_DEPARTMENT))
                    {
                        var orgRowView = OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(dataViewStationReceive["CODE"])));
                        sendStation.ComplaintStationCode = orgRowView["CODE"] as string;
                    }
                    stationList.Add(sendStation);
                }
                // The duty station is marked with SendStationFlag 1 and ComplaintFlag 0, which
                // sets it apart from the send-station entry.
                if (autotxtDutyStation.Tag is DataRowView dataViewStationDept)
                {
                    var dutyStation = new ComplaintStationInfo()
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = dataViewStationDept["CODE"].ToString(),
                        LiablityStationCode = dataViewStationDept["CODE"].ToString(),
                        StationType = dataViewStationDept["TYPE_ID"].ToString(),
                        ComplaintFlag = 0,
                        SendStationFlag = 1,
                        SetUpFlag = 0
                    };

                    // The same parent-organisation substitution as for the send station.
                    if ((dutyStation.StationType.ToUpper() == StationType.DEPARTMENT) || (dutyStation.StationType.ToUpper() == StationType.SUB_DEPARTMENT))
                    {
                        var orgRowView = OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(dataViewStationDept["CODE"])));
                        dutyStation.ComplaintStationCode = orgRowView["CODE"] as string;
                    }
                    stationList.Add(dutyStation);
                }
                // The list holds zero, one or two entries, depending on which station
                // autocompletes have a selected row.
                ComplaintProblemInfo.ComplaintStations = stationList;
                // Only when ComplaintType equals 1 does the loop look for the row whose ID matches
                // the selected small problem and whose LEVEL is "2". Extend1 takes that row's
                // ORG_CODE and Extend2 joins LEVEL with the displayed text, for example "2" plus
                // the small-problem name. The first match wins. With no match, both fields stay
                // unset.
                var tb = cmbSmallProblem.Properties.DataSource as DataTable;
                if (tb != null && (ComplaintProblemInfo.ComplaintType == 1))
                {
                    for (var i = 0; i < tb.Rows.Count; i++)
                    {
                        if ((tb.Rows[i]["ID"].ToString() == cmbSmallProblem.EditValue.ToString()) && tb.Rows[i]["LEVEL"].ToString() == "2")
                        {
                            ComplaintProblemInfo.Extend1 = tb.Rows[i]["ORG_CODE"];
                            ComplaintProblemInfo.Extend2 = tb.Rows[i]["LEVEL"] + cmbSmallProblem.Text;
                            break;
                        }
                    }
                }
                // ReportComplaint returns false on failure. The form then keeps its input so the
                // user can retry; Reset runs only after a successful save.
                if (
                    !ServiceInvoker.Invoke<IComplaintConsultService, bool>(
                        s => s.ReportComplaint(ComplaintProblemInfo),ModuleName.CRM)
                    )
                {
                    CommonUI.ShowNoticeMessageBox("保存失败，请重试", txtWaybillNo);
                    return;
                }
                ShowMessage("保存数据成功！");
                this.Reset();
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 页面设置

        /// <summary>
        /// 设置已处理的条数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetReplyCount(string count)
        {
            // The count string is shown exactly as passed, with no parsing or formatting.
            lklbTotalCount.Text = count;
        }

        /// <summary>
        /// 设置界面参数（反审）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReComplaint()
        {
        }

        /// <summary>
        /// 正在使用时，提示信息
        /// </summary>
        /// <param name="msg"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowMessage(string msg)
        {
            // A thin wrapper so the save paths share one notice call.
            CommonUI.ShowNoticeMessageBox(msg);
        }

        #endregion

        #region Class【UrgeValidation】

        /// <summary>
        /// 编辑数据前的验证
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool EditValidationData()
        {
            //清空图标
            errorProvider1.Clear();

            //验证客户姓名
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                // The checks run in a fixed order and return at the first failure, so only one
                // field carries an error mark at a time. errorProvider1 is cleared above so marks
                // from an earlier run do not linger.
                this.SetError(txtCustomerName, "客户姓名不能为空！");
                return false;
            }

            //验证客户电话
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                this.SetError(txtTelephone, "电话不能为空！");
                return false;
            }

            //验证客户【固定】电话
            string strHint = string.Empty;
            // strHint is passed by ref and receives the message text that SetError then shows. The
            // same variable is reused by the later phone and barcode checks.
            if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref strHint))
            {
                SetError(txtTelephone, strHint);
                return false;
            }
            // The second phone may be empty, but when filled it must pass the telephone check.
            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref strHint))
            {
                SetError(txtOtherPhone, strHint);
                return false;
            }
            //验证投诉内容
            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                this.SetError(cmbBigProblem, "投诉大类不能为空！");
                return false;
            }

            //验证投诉内容
            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                this.SetError(cmbSmallProblem, "投诉小类不能为空！");
                return false;
            }

            //验证投诉来源
            if (string.IsNullOrEmpty(cmbComplaintSource.Text))
            {
                this.SetError(cmbComplaintSource, "投诉来源不能为空！");
                return false;
            }

            //验证运单格式
            if (!string.IsNullOrEmpty(txtWaybillNo.Text) && !txtWaybillNo.Text.Trim().ToUpper().StartsWith("NN"))
            {
                // Waybills whose trimmed, upper-cased text starts with "NN" skip the barcode
                // check, so "nn123" is accepted as is. Whitespace-only text passes the outer empty
                // test and reaches Vaildate as null.
                if (!BarcodeHelper.Vaildate(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.SWABRCODE, ref strHint))
                {
                    SetError(txtWaybillNo, strHint);
                    return false;
                }
            }
            //验证订单格式
            if (txtOrderCode.Visible)
            {
                // A visible order-code field is required. Whitespace-only input counts as empty
                // because of the null conversion.
                if (string.IsNullOrEmpty(string.IsNullOrWhiteSpace(txtOrderCode.Text) ? null : txtOrderCode.Text.Trim().ToUpper()))
                {
                    this.SetError(txtOrderCode, "订单编号不能为空");
                    return false;
                }
            }
            // Only the presence of a selected row (Tag) is checked, and only while the control is
            // both visible and enabled.
            if (autoOfficeCode.Visible && autoOfficeCode.Enabled)
            {
                //暂时判断是否为空，应该判断格式
                if (autoOfficeCode.Tag == null)
                {
                    this.SetError(autoOfficeCode, "单号类型不能为空");
                    return false;
                }
            }
            #region 根据投诉类型来判断是否是必填项
            //当是外发件投诉的时候：地址不是必填项
            if (ComplaintType != ComplaintType.EXTERNAL)
            {
                // For non-external complaints the sender address is optional but length-limited,
                // while the receiver address is required and limited to the same 400 passed to
                // CheckCharLength.
                if (!string.IsNullOrEmpty(txtSendAddress.Text) && !UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    this.SetError(txtSendAddress, "寄件人地址长度不能为200个汉字以上！");
                    return false;
                }

                if (string.IsNullOrEmpty(txtReceiveAddress.Text))
                {
                    this.SetError(txtReceiveAddress, "收件人地址不能为空！");
                    return false;
                }
                if (!UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
                {
                    this.SetError(txtReceiveAddress, "收件人地址长度不能为200个汉字以上！");
                    return false;
                }
            }
            else if (ComplaintType == ComplaintType.EXTERNAL)//不是必填时，但是还是需要验证地址的长度
            {
                // For external complaints both addresses are optional and only their length is
                // checked, once each is non-empty.
                if (!string.IsNullOrEmpty(txtSendAddress.Text) && !UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    this.SetError(txtSendAddress, "寄件人地址长度不能为200个汉字以上！");
                    return false;
                }

                if (!string.IsNullOrEmpty(txtReceiveAddress.Text) && !UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
                {
                    this.SetError(txtReceiveAddress, "收件人地址长度不能为200个汉字以上！");
                    return false;
                }
            }
            #endregion

            // Complaint content is required and limited via CheckCharLength(…, 2000). The remark
            // is length-checked (300) only when it holds non-whitespace text.
            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                this.SetError(txtComplaintContent, "投诉内容不能为空！");
                return false;
            }

            if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
            {
                this.SetError(txtComplaintContent, "投诉内容长度不能为1000个汉字以上！");
                return false;
            }
            if (!string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                if (!UtilityHelper.CheckCharLength(txtRemark.Text, 300))
                {
                    this.SetError(txtRemark, "备注长度不能为300个汉字以上！");
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// 查询完成之后编辑数据时记录【继续保留之前编辑数据的接口】,有历史只是返回值是空
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EditData()
        {
            try
            {
                // When validation fails, nothing is read from the form and neither
                // ComplaintProblemInfo nor listBackup changes.
                if (!this.EditValidationData())
                {
                    return;
                }

                //往备份类中塞值(为了让界面的参数赋到ComplaintInfo里面)【调用保存，只是此时是同一个ID】
                backComplaintInfo = new ComplaintProblemInfo();
                // The snapshot records the form values. Unlike the main record, its Extend1 and
                // Extend2 hold the displayed category names. The snapshot joins listBackup only
                // after the resubmission call returns without throwing.
                backComplaintInfo.BigProblemId = (int)cmbBigProblem.EditValue;
                backComplaintInfo.SmallProblemId = (int)cmbSmallProblem.EditValue;
                backComplaintInfo.ComplaintSourceId = (int)cmbComplaintSource.EditValue;
                backComplaintInfo.ComplaintSourceName = cmbComplaintSource.Text.Trim();
                backComplaintInfo.CustomerName = txtCustomerName.Text.Trim();
                backComplaintInfo.CustomerTel = txtTelephone.Text.Trim();
                backComplaintInfo.Extend5 = txtOtherPhone.Text.Trim();
                backComplaintInfo.CustomerSex = Convert.ToInt32(rgSex.EditValue);
                backComplaintInfo.PriorLevel = Convert.ToInt32(rgLevel.EditValue);
                backComplaintInfo.SendAddress = txtSendAddress.Text.Trim();
                backComplaintInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                backComplaintInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                backComplaintInfo.Remark = txtRemark.Text.Trim();
                backComplaintInfo.Extend1 = cmbBigProblem.Text;
                backComplaintInfo.Extend2 = cmbSmallProblem.Text;
                backComplaintInfo.RegisterCode = txtRegisterCode.Text.Trim();
                //保存原数据的同时，同样也是投诉发生的存储过程（关于订单：如果修改的大类是订单问题（主单号写到ORDER前面去）；此Bug是改老系统存储过程去动态更新第一次的录入单号 但还是因为表格分得比较细，所以不在Sqlserver层做改动，改由客户端发请求的时候传递附加参数的方式）
                if (cmbBigProblem.Text.Contains("订单问题"))
                {
                    // When the big-category text contains the order-problem marker, the waybill
                    // text goes into OrderNo and WaybillNo keeps its earlier value. Otherwise
                    // WaybillNo is replaced and OrderNo keeps its earlier value.
                    ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                }
                else
                {
                    ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                }
 
                // The edited values are written onto the existing record, so Id, StateId and the
                // station list carry over from the loaded complaint. Unlike SaveData, PriorLevel
                // here always comes from rgLevel.
                ComplaintProblemInfo.BigProblemId = (int)cmbBigProblem.EditValue;
                ComplaintProblemInfo.SmallProblemId = (int)cmbSmallProblem.EditValue;
                ComplaintProblemInfo.ComplaintSourceId = (int)cmbComplaintSource.EditValue;
                ComplaintProblemInfo.ComplaintSourceName = cmbComplaintSource.Text.Trim();
                ComplaintProblemInfo.CustomerName = txtCustomerName.Text.Trim();
                ComplaintProblemInfo.CustomerTel = txtTelephone.Text.Trim();
                ComplaintProblemInfo.Extend5 = txtOtherPhone.Text.Trim();
                ComplaintProblemInfo.CustomerSex = Convert.ToInt32(rgSex.EditValue);
                ComplaintProblemInfo.PriorLevel = Convert.ToInt32(rgLevel.EditValue);
                ComplaintProblemInfo.SendAddress = txtSendAddress.Text.Trim();
                ComplaintProblemInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                ComplaintProblemInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                ComplaintProblemInfo.Remark = txtRemark.Text.Trim();
                ComplaintProblemInfo.ComplaintType = (int)ComplaintType;
                ComplaintProblemInfo.RegisterCode = txtRegisterCode.Text.Trim();
                // A hidden control or an empty selection leaves the previous office values in
                // place instead of clearing them.
                if (autoOfficeCode.Visible && autoOfficeCode.Tag != null)
                {
                    ComplaintProblemInfo.OfficeCode = ((DataRowView)(autoOfficeCode.Tag))["CODE"].ToString();
                    ComplaintProblemInfo.OfficeName = ((DataRowView)(autoOfficeCode.Tag))["NAME"].ToString();
                }
                // In the Front position only the local status changes, with no event raised. In
                // the Back position the record is stamped with the logged-in user's station,
                // login, name and local time before OnStatusChanged fires. Neither branch writes
                // the status into StateId.
                if (UsePosition == UsePosition.Front)
                {
                    ComplaintProcessStatus = ComplaintProcessStatus.PROCESSING;
                }
                //跟进完成之后的数据操作
                else if (UsePosition == UsePosition.Back)
                {
                    ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    ComplaintProblemInfo.ProcessTime = DateTime.Now;

                    ComplaintProcessStatus = ComplaintProcessStatus.PROCESSING;
                    OnStatusChanged(ComplaintProcessStatus);
                }

                // The after-edit category names are kept in fields for use outside this method.
                bigProblemNameAfter = cmbBigProblem.Text;
                smallProblemNameAfter = cmbSmallProblem.Text;
                // A fresh history object is attached on every edit. UpdateContent is filled only
                // for major complaints in state 30 or 40 edited from the Back position. This needs
                // listBackup to hold at least one entry; with an empty list, index -1 throws
                // before the service call and the catch reports it.
                ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                if (ComplaintProblemInfo.ComplaintType == Convert.ToInt32(ComplaintType.MAJOR_COMPLAIN) &&
                    (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 40))
                {
                    if (UsePosition == UsePosition.Back)
                    {
                        var content = AddComplaintUpdateHistory(listBackup[listBackup.Count - 1], ComplaintProblemInfo);
                        ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = content;
                    }
                }
                #region 如果投诉已处理后再编辑跳转到待审核状态，也执行协坐席添加、反审保存更新等方法
               
                    // ReSubmitComplaint returns nothing here, so success is assumed unless it
                    // throws. The UI status update and the success message follow only in that
                    // case.
                    ServiceInvoker.Invoke<IComplaintConsultService>(
                      s =>
                      {
                          s.ReSubmitComplaint(ComplaintProblemInfo);
                      }, ModuleName.CRM);
                    #endregion
                UIStatusChange();
                //保存完毕之后反审需要保存的
                #region 编辑数据保存
                ShowMessage("保存数据成功！");
                #endregion
                //保存数据历史记录(PS：使用静态类为了记录之前的记录)
                listBackup.Add(backComplaintInfo);
                // Only the Front position clears the form. Major complaints there also trigger the
                // front query refresh so the query view shows the updated record.
                if (UsePosition == UsePosition.Front)
                {
                    this.Reset();
                    //当投诉完成之后需要将前台的信息快速刷新到查询中
                    if (ComplaintType == ComplaintType.MAJOR_COMPLAIN)
                    {
                        this.OnFrontQueryRefrash();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
