/*
 * Validates and saves edits to the complaint shown in this control, and runs the after-sales
 * verify, reject and repeal actions. EditValidationData checks the form controls in a fixed order
 * and stops at the first failure. EditData then copies the control values into a fresh snapshot
 * (backComplaintInfo) and into the shared ComplaintProblemInfo, and sends the update through
 * ServiceInvoker. It then appends the snapshot to listBackup so that AddComplaintUpdateHistory can
 * compare the next edit against it. Verify, Reject and Repeal act only when ComplaintProblemInfo
 * is set, and Reject and Repeal first ask for a reason in FrmReason. UsePosition (Front or Back)
 * decides whether processor details are stamped and which side closes the parent form.
 */
#region 命名空间

using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Common.KuaiDiPing;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Parameter;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using System.Data;
using C5.Common;
using C5.CRM.Client.Common;
using Newtonsoft.Json.Linq;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Utility;

#endregion

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTTSComplaintBase : UcBaseControl
    {
        #region 投诉快递修改

        /// <summary>
        /// 点击保存小件基本信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool EditValidationData()
        {
            // Clearing first removes marks left by an earlier attempt, so that only the first
            // failing control of this pass shows an error.
            errorProvider1.Clear();
            #region validation
            // This buffer is filled by the ValidationHelper and BarcodeHelper calls with their own
            // message, which is then shown instead of a fixed DropStatementValue text.
            string validation = string.Empty;

            //验证客户姓名
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                this.SetError(txtCustomerName, DropStatementValue.TED005);
                return false;
            }

            //验证客户电话
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                this.SetError(txtTelephone, DropStatementValue.TED501);
                return false;
            }
            // The telephone is required and must also pass ValidateTel. The other phone below may
            // be empty but must pass ValidateTelCanEmpty when it is filled in.
            if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref validation))
            {
                this.SetError(txtTelephone, validation);
                return false;
            }

            //其他电话
            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref validation))
            {
                this.SetError(txtOtherPhone, validation);
                return false;
            }
            //验证大问题分类
            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                this.SetError(cmbBigProblem, DropStatementValue.TED007);
                return false;
            }
            //验证问题分类
            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                this.SetError(cmbSmallProblem, DropStatementValue.TED008);
                return false;
            }
            //验证投诉来源
            if (string.IsNullOrEmpty(cmbComplaintSource.Text))
            {
                this.SetError(cmbComplaintSource, DropStatementValue.TED009);
                return false;
            }
            //验证单号
            if (!string.IsNullOrEmpty(txtWaybillNo.Text) && (!txtWaybillNo.Text.Trim().ToUpper().StartsWith("T")))
            {
                // This check runs only for a non-empty number that, after trimming and
                // upper-casing, does not start with "T". For example, " t88 " skips the check,
                // while "1234" is sent to BarcodeHelper as a 快递运单号.
                if (!BarcodeHelper.Vaildate(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.快递运单号, ref validation))
                {
                    this.SetError(txtWaybillNo, validation);
                    return false;
                }
            }

            //验证运单号
            if (txtOrderCode.Visible)
            {
                // The order code is required only while its textbox is visible, and
                // whitespace-only text counts as empty.
                if (string.IsNullOrEmpty(string.IsNullOrWhiteSpace(txtOrderCode.Text) ? null : txtOrderCode.Text.Trim().ToUpper()))
                {
                    this.SetError(txtOrderCode, DropStatementValue.TED045);
                    return false;
                }
            }

            //验证登记网点
            if (autoOfficeCode.Visible && autoOfficeCode.Enabled && autoOfficeCode.Tag == null)
            {
                // The office is missing when the picker is visible and enabled but its Tag holds
                // no selected row. The error is then shown on autotxtSendStation.
                this.SetError(autotxtSendStation, DropStatementValue.TED010);
                return false;
            }

            // For every type except 电商投诉, the receiver address is required. In both branches, any
            // address that is filled in is checked against a limit of 400 with CheckCharLength.
            if (ComplaintType != ComplaintType.电商投诉)
            {
                if (!string.IsNullOrEmpty(txtSendAddress.Text) &&
                    !UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    this.SetError(txtSendAddress, DropStatementValue.TED011);
                    return false;
                }
                //验证投诉人地址
                if (string.IsNullOrEmpty(txtReceiveAddress.Text))
                {
                    this.SetError(txtReceiveAddress, DropStatementValue.TED012);
                    return false;
                }
                if (!UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
                {
                    this.SetError(txtReceiveAddress, DropStatementValue.TED013);
                    return false;
                }
            }
            else if (ComplaintType == ComplaintType.电商投诉)
            {
                // For 电商投诉, both addresses may be left empty, and they are length-checked only
                // when filled in.
                if (!string.IsNullOrEmpty(txtSendAddress.Text) &&
                    !UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    this.SetError(txtSendAddress, DropStatementValue.TED011);
                    return false;
                }
                if (!string.IsNullOrEmpty(txtReceiveAddress.Text) &&
                    !UtilityHelper.CheckCharLength(txtReceiveAddress.Text, 400))
                {
                    this.SetError(txtReceiveAddress, DropStatementValue.TED013);
                    return false;
                }
            }

            //验证投诉内容
            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                this.SetError(txtComplaintContent, DropStatementValue.TED014);
                return false;
            }
            // Complaint content is required and is checked against a limit of 2000, while the
            // remark below is optional with a limit of 300.
            if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
            {
                this.SetError(txtComplaintContent, DropStatementValue.TED856);
                return false;
            }

            if (!string.IsNullOrWhiteSpace(txtRemark.Text) &&
                !UtilityHelper.CheckCharLength(txtRemark.Text, 300))
            {
                this.SetError(txtRemark, DropStatementValue.TED730);
                return false;
            }
            #endregion
            return true;
        }

        #region 详情

        /// <summary>
        /// 修改问题信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditData()
        {
            try
            {
                // Nothing is built or sent when validation fails; the control that failed already
                // shows its error.
                if (!EditValidationData())
                    return;
                // This snapshot holds the values just entered. It is added to listBackup only
                // after the service call succeeds, and it becomes the "before" state for the next
                // edit.
                backComplaintInfo = new ComplaintProblemInfo();
                // EditValue is unboxed straight to int. A value that is not a boxed int throws
                // here, and the catch at the end of the method handles it.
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
                //如果问题分类中有“订单”两个字,就修改订单号
                if (cmbBigProblem.Text.Contains("订单"))
                {
                    // A big-category name containing "订单" sends the number into OrderNo; otherwise
                    // it goes into WaybillNo. In both cases, blank text becomes null and other
                    // text is trimmed and upper-cased.
                    ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                }
                else
                {
                    ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();
                }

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

                // The Tag of the office picker is a DataRowView, and its WarehouseCode and
                // WarehouseName columns give the office code and name. The office is left
                // unchanged when the picker is hidden or nothing is selected.
                if ((autoOfficeCode.Visible) && (autoOfficeCode.Tag != null))
                {
                    ComplaintProblemInfo.OfficeCode = ((DataRowView)autoOfficeCode.Tag)["WarehouseCode"].ToString();
                    ComplaintProblemInfo.OfficeName = ((DataRowView)autoOfficeCode.Tag)["WarehouseName"].ToString();
                }

                // Front sets the status to 未受理 without raising OnStatusChanged. Back also stamps
                // the current user, station and time as the processor, then raises the event.
                if (UsePosition == UsePosition.Front)
                {
                    ComplaintProcessStatus = ComplaintProcessStatus.未受理;
                }
                else if (UsePosition == UsePosition.Back)
                {
                    ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    ComplaintProblemInfo.ProcessTime = DateTime.Now;
                    ComplaintProcessStatus = ComplaintProcessStatus.未受理;
                    OnStatusChanged(ComplaintProcessStatus);
                }
                // These fields must be set before AddComplaintUpdateHistory runs, because it reads
                // them as the new category names.
                bigProblemNameAfter = cmbBigProblem.Text;
                smallProblemNameAfter = cmbSmallProblem.Text;
                // A new history object is attached on every save. UpdateContent is filled only
                // when ComplaintType is 1 and StateId is 30 or 40, and the content compares the
                // form against the last entry in listBackup.
                ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                if (ComplaintProblemInfo.ComplaintType == 1 && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 40))
                {
                    var updateContent = AddComplaintUpdateHistory(listBackup[listBackup.Count - 1], ComplaintProblemInfo);
                    ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = updateContent;
                }
                // Any failure here goes to the catch. In that case the UI is not refreshed and the
                // snapshot is not added to listBackup, so the next diff still uses the last
                // successful save.
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateComplaint(this.ComplaintProblemInfo), C5.Common.ModuleName.CRM);

                UIStatusChange();
                ShowMessage(DropStatementValue.TED729);

                //加入快递修改数据，以便在连续修改的情况下拿修改前数据作比较
                listBackup.Add(backComplaintInfo);

                //前台修改显示
                if (UsePosition == UsePosition.Front)
                {
                    // After a Front save, the form is reset. For 快递投诉 it also raises the
                    // front-query refresh.
                    Reset();
                    if (ComplaintType == ComplaintType.快递投诉)
                        OnFrontQueryRefrash();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Builds a readable change log by comparing two complaint states field by field. Each
        /// difference adds a fragment "name从【old】改为【new】," so an empty string means that no
        /// compared field changed. A null before-state gives the fixed first-edit message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AddComplaintUpdateHistory(ComplaintProblemInfo beforeUpdate, ComplaintProblemInfo afterUpdate)
        {
            if (beforeUpdate == null)
                return "首次修改投诉信息!";
            // Fields are compared with ordinary equality. Because of this, null and an empty
            // string count as different values.
            string isUpdate = string.Empty;
            if (beforeUpdate.CustomerName != afterUpdate.CustomerName)
            {
                isUpdate += "客户姓名从【" + beforeUpdate.CustomerName + "】改为【" + afterUpdate.CustomerName + "】,";
            }
            if (beforeUpdate.CustomerTel != afterUpdate.CustomerTel)
            {
                isUpdate += "客户电话从【" + beforeUpdate.CustomerTel + "】改为【" + afterUpdate.CustomerTel + "】,";
            }
            if (beforeUpdate.Extend5 != afterUpdate.Extend5)
            {
                isUpdate += "客户其他电话从【" + beforeUpdate.Extend5 + "】改为【" + afterUpdate.Extend5 + "】,";
            }
            // The categories are compared by ID but described by name. The old name comes from
            // Extend1 or Extend2 of the snapshot, and the new name comes from the fields set in
            // EditData.
            if (beforeUpdate.BigProblemId != afterUpdate.BigProblemId)
            {
                isUpdate += "大问题分类从【" + beforeUpdate.Extend1 + "】改为【" + bigProblemNameAfter + "】,";
            }
            if (beforeUpdate.SmallProblemId != afterUpdate.SmallProblemId)
            {
                isUpdate += "小问题分类从【" + beforeUpdate.Extend2 + "】改为【" + smallProblemNameAfter + "】,";
            }
            if (beforeUpdate.ComplaintSourceName != afterUpdate.ComplaintSourceName)
            {
                isUpdate += "投诉来源从【" + beforeUpdate.ComplaintSourceName + "】改为【" + afterUpdate.ComplaintSourceName + "】,";
            }
            // Priority is shown as 是 when it is 1 and 否 otherwise, so a change from 0 to 1 gives
            // "优先级别从【否】改为【是】,". Sex works the same way below: 1 is 男 and any other value is 女.
            if (beforeUpdate.PriorLevel != afterUpdate.PriorLevel)
            {
                isUpdate += "优先级别从【" + (beforeUpdate.PriorLevel == 1 ? "是" : "否") + "】改为【" + (afterUpdate.PriorLevel == 1 ? "是" : "否") + "】,";
            }
            if (beforeUpdate.CustomerSex != afterUpdate.CustomerSex)
            {
                isUpdate += "客户性别从【" + (beforeUpdate.CustomerSex == 1 ? "男" : "女") + "】改为【" + (afterUpdate.CustomerSex == 1 ? "男" : "女") + "】,";
            }
            if (beforeUpdate.RegisterCode != afterUpdate.RegisterCode)
            {
                isUpdate += "登记单号从【" + beforeUpdate.RegisterCode + "】改为【" + afterUpdate.RegisterCode + "】,";
            }
            if (beforeUpdate.SendAddress != afterUpdate.SendAddress)
            {
                isUpdate += "寄件人地址从【" + beforeUpdate.SendAddress + "】改为【" + afterUpdate.SendAddress + "】,";
            }
            if (beforeUpdate.ReceiveAddress != afterUpdate.ReceiveAddress)
            {
                isUpdate += "收件人地址从【" + beforeUpdate.ReceiveAddress + "】改为【" + afterUpdate.ReceiveAddress + "】,";
            }
            // The last fragment keeps its trailing comma.
            return isUpdate;
        }
        /// <summary>
        /// 售后审核
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Verify()
        {
            if (ComplaintProblemInfo != null)
            {
                // A new object that carries only the complaint Id goes to UpdateComplaint. For
                // Back it also carries the processor fields, and no form values are sent.
                var update = new ComplaintProblemInfo
                {
                    Id = ComplaintProblemInfo.Id,
                };
                if (UsePosition == UsePosition.Back)
                {
                    update.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    update.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    update.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    update.ProcessTime = DateTime.Now;
                }

                try
                {
                    // The status is set to 未受理 and the event is raised only after the service call
                    // returns without an exception.
                    ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateComplaint(update), C5.Common.ModuleName.CRM);
                    ComplaintProcessStatus = ComplaintProcessStatus.未受理;
                    OnStatusChanged(ComplaintProcessStatus);

                    UIStatusChange();
                    ShowMessage(DropStatementValue.TED731);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 驳回
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reject()
        {
            if (ComplaintProblemInfo != null)
            {
                // Cancelling the reason dialog leaves everything unchanged.
                var frm = new FrmReason("驳回原因");
                frm.Text = DropStatementValue.TED521;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rejection updates the linked TTS message, found by TTSMessageID, rather than
                    // the complaint. The entered reason becomes its Remark, and the timestamp
                    // comes from CoreTime.SystemTime.
                    var updatettsinfo = new TTSMessageInfo();
                    updatettsinfo.Id = ComplaintProblemInfo.TTSMessageID;
                    updatettsinfo.Remark = frm.Reason;
                    updatettsinfo.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    updatettsinfo.UpdateTime = CoreTime.SystemTime;
                    updatettsinfo.StateId = (int?)TTSState.已驳回;
                    try
                    {
                        ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateTTSMessage(updatettsinfo), C5.Common.ModuleName.CRM);
                        // The event is raised with the current ComplaintProcessStatus, which this
                        // method does not change. Only the label text is switched to 已驳回.
                        OnStatusChanged(ComplaintProcessStatus);
                        labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus.已驳回);
                        ShowMessage(DropStatementValue.TED732);
                        // After a successful rejection, Front closes the hosting form and Back
                        // keeps it open.
                        if (UsePosition == UsePosition.Front && this.ParentForm != null)
                        {
                            this.ParentForm.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// 撤消
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Repeal()
        {
            if (ComplaintProblemInfo != null)
            {
                var frm = new FrmReason("撤消原因");
                frm.Text = DropStatementValue.TED730;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Repeal changes the shared ComplaintProblemInfo in place. These values stay
                    // on the object even if the service call below fails.
                    ComplaintProblemInfo.RepealReason = frm.Reason;
                    ComplaintProblemInfo.ComplaintType = (int)ComplaintType;
                    // As in EditData, Back stamps the current user, station and system time as the
                    // processor.
                    if (UsePosition == UsePosition.Back)
                    {
                        ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                        ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                        ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                        ComplaintProblemInfo.ProcessTime = CoreTime.SystemTime;
                    }
                    try
                    {
                        ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateComplaint(ComplaintProblemInfo), C5.Common.ModuleName.CRM);
                        labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus.已撤消);
                        ShowMessage(DropStatementValue.TED733);
                        // After a successful repeal, Back closes the hosting form, which is the
                        // opposite of Reject.
                        if (UsePosition == UsePosition.Back && ParentForm != null)
                        {
                            ParentForm.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
