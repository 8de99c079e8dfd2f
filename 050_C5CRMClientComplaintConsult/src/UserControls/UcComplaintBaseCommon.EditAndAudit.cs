/*
 * Edits, rejects and revokes the complaint record held in ComplaintProblemInfo from this input
 * control. EditData validates the form, copies its fields into a fresh snapshot and into the live
 * ComplaintProblemInfo, builds a change text with AddComplaintUpdateHistory by comparing the last
 * snapshot in listBackup with the live record, and saves through IComplaintConsultService. After a
 * successful save it appends the snapshot to listBackup, so the next edit is compared against it.
 * GetFatherStation supplies the stations attached when a notice message is flagged. Reject and
 * Repeal each ask for a reason in FrmReason, then call the server, and close the parent form on
 * success when the control is used in the Back position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.DataContract;
using C5.CRM.Client.Service;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Helper;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Common;
using C5.CRM.Client.Common.Business;
using C5.CRM.Common.Helper;
using System.Data.SqlTypes;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Client.OrdManage.Form;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 客诉录入
    /// </summary>
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// Saves the current form as an edit of ComplaintProblemInfo. The order of steps matters:
        /// the receiver-name marker is stripped before validation, the *After label fields are set
        /// before AddComplaintUpdateHistory reads them, and the snapshot joins listBackup only
        /// after the service call succeeds. Any exception thrown below hides the progress display
        /// and goes to CommonUI.HandleUIException, and listBackup is left unchanged.
        /// </summary>
        public void EditData()
        {
            try
            {
                cmbBigProblem.RefreshEditValue();
                // The check reads the type already stored on ComplaintProblemInfo, because that
                // value is overwritten with this control's ComplaintType only further down. For a
                // 催件 record whose receiver name is, for example, "ABC【发】", the marker turns on
                // IsSendMessage and the name that gets saved becomes "ABC".
                if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.催件 && !string.IsNullOrEmpty(txtReceiverName.Text) && txtReceiverName.Text.Contains("【发】"))
                {
                    IsSendMessage = true;
                    txtReceiverName.Text = txtReceiverName.Text.Replace("【发】", "");
                }

                // The method stops without saving when validation fails. IsSendMessage may already
                // have been set above, and it stays set in that case.
                if (!EditValidationData()) return;
                // 保存编辑信息
                backComplaintInfo = new ComplaintProblemInfo();
                // backComplaintInfo is the snapshot of this edit. It is appended to listBackup
                // after a successful save and becomes the before side of the next change
                // comparison. Extend1, Extend2 and Extend3 keep the combo texts so that comparison
                // can print the old labels.
                backComplaintInfo.BigProblemId = (int)cmbBigProblem.EditValue;
                backComplaintInfo.SmallProblemId = (int)cmbSmallProblem.EditValue;
                backComplaintInfo.ComplaintSourceId = (int)cmbComplaintSource.EditValue;
                backComplaintInfo.ComplaintSourceName = cmbComplaintSource.Text.Trim();
                backComplaintInfo.CustomerName = txtCustomerName.Text.Trim();
                backComplaintInfo.CustomerTel = txtTelephone.Text.Trim();
                backComplaintInfo.Extend5 = txtOtherPhone.Text.Trim();
                backComplaintInfo.CustomerSex = Convert.ToInt32(rgSex.EditValue);
                backComplaintInfo.PriorLevel = Convert.ToInt32(cmbPriorLevel.EditValue);

                backComplaintInfo.SendAddress = txtSendAddress.Text.Trim();
                backComplaintInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                backComplaintInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                backComplaintInfo.Remark = txtRemark.Text.Trim();
                backComplaintInfo.Extend1 = cmbBigProblem.Text;
                backComplaintInfo.Extend2 = cmbSmallProblem.Text;
                backComplaintInfo.RegisterCode = txtRegisterCode.Text.Trim();
                // The customer type is optional. With an empty combo text, ComplaintUserType keeps
                // its default on the snapshot, while the empty text is still stored in Extend3.
                if (!string.IsNullOrEmpty(cmbCustomerType.Text))
                    backComplaintInfo.ComplaintUserType = (int)cmbCustomerType.EditValue;
                backComplaintInfo.Extend3 = cmbCustomerType.Text;

                // The same input box holds either an order number or a waybill number. When the
                // big-problem text contains 收件, the input is saved as OrderNo; otherwise it is
                // saved as WaybillNo. Either way it is trimmed and upper-cased, and blank input is
                // stored as null.
                if (cmbBigProblem.Text.Contains("收件"))
                {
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
                ComplaintProblemInfo.PriorLevel = Convert.ToInt32(cmbPriorLevel.EditValue);
                if (!string.IsNullOrEmpty(cmbCustomerType.Text))
                    ComplaintProblemInfo.ComplaintUserType = (int)cmbCustomerType.EditValue;
                ComplaintProblemInfo.SendAddress = txtSendAddress.Text.Trim();
                ComplaintProblemInfo.ReceiveAddress = txtReceiveAddress.Text.Trim();
                ComplaintProblemInfo.ComplaintContent = txtComplaintContent.Text.Trim();
                ComplaintProblemInfo.Remark = txtRemark.Text.Trim();
                ComplaintProblemInfo.ComplaintType = (int)ComplaintType;
                ComplaintProblemInfo.RegisterCode = txtRegisterCode.Text.Trim();
                ComplaintProblemInfo.InsuredFlag = chkInsuredFlag.Checked ? 1 : 2;
                ComplaintProblemInfo.GoodsType = (int)cbbGoodsName.EditValue;
                // GoodsValue is set only for non-blank input, so clearing the box keeps the value
                // already on the record. Non-numeric text makes Convert.ToDecimal throw, and the
                // catch below handles it.
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    ComplaintProblemInfo.GoodsValue = Convert.ToDecimal(txtGoodsValue.Text);
                }
                // Waybill number, goods type and goods value are copied onto the snapshot from the
                // live record. In the 收件 case, the snapshot therefore carries whatever WaybillNo
                // the record already had.
                backComplaintInfo.WaybillNo = ComplaintProblemInfo.WaybillNo;
                backComplaintInfo.GoodsType = ComplaintProblemInfo.GoodsType;
                backComplaintInfo.GoodsValue = ComplaintProblemInfo.GoodsValue;
                ComplaintProblemInfo.ReceiveUserName = txtReceiverName.Text;
                ComplaintProblemInfo.ReceiveUserTel = txtReceiverTel.Text;
                // The office is read only when the picker is visible and its Tag holds a
                // DataRowView. Otherwise OfficeCode and OfficeName keep their current values.
                if (autoOfficeCode.Visible && autoOfficeCode.Tag != null)
                {
                    ComplaintProblemInfo.OfficeCode = (autoOfficeCode.Tag as DataRowView)["OfficeCode"].ToString();
                    ComplaintProblemInfo.OfficeName = (autoOfficeCode.Tag as DataRowView)["OfficeName"].ToString();
                }
                // Both positions mark the record 已登记. Only Back also stamps the current user's
                // station, login, name and the current time as processor, and raises
                // OnStatusChanged.
                if (UsePosition == UsePosition.Front)
                {
                    ComplaintProcessStatus = ComplaintProcessStatus.已登记;
                }
                else if (UsePosition == UsePosition.Back)
                {
                    ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    ComplaintProblemInfo.ProcessTime = DateTime.Now;
                    ComplaintProcessStatus = ComplaintProcessStatus.已登记;
                    OnStatusChanged(this.ComplaintProcessStatus);
                }

                // These displayed texts are the after labels that AddComplaintUpdateHistory
                // prints, so they must be assigned before that method is called.
                this.bigProblemNameAfter = cmbBigProblem.Text;
                this.smallProblemNameAfter = cmbSmallProblem.Text;
                this.priorLevelAfter = cmbPriorLevel.Text;
                this.complaintUserTypeAfter = cmbCustomerType.Text;

                // A new history object is attached on every save. Its content is filled only for
                // 投诉 records whose state is 已登记 or 处理中.
                ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.投诉 && (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.已登记 ||
                      ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.处理中))
                {
                    // The last entry of listBackup is the before side of the comparison, so
                    // listBackup must hold at least one entry at this point. With an empty list,
                    // the index throws and the save is abandoned through the catch.
                    string strContent = AddComplaintUpdateHistory(listBackup[listBackup.Count - 1], this.ComplaintProblemInfo);

                    ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = strContent;
                }
                ShowProgress();
                // When the 【发】 marker was seen, the flag is cleared and the record is given its
                // own-level responsible stations and a big-problem name. If the combo text is
                // empty and the id is not -1, the name is looked up by id through
                // CrmBaseDataService.
                if (IsSendMessage)
                {
                    IsSendMessage = false;
                    ComplaintProblemInfo.ComplaintStations = GetFatherStation(ComplaintProblemInfo).ToList();
                    //处理系统自动发送通知短信原始大问题名称数据问题
                    ComplaintProblemInfo.BigProblemName = cmbBigProblem.Text;
                    if (string.IsNullOrEmpty(ComplaintProblemInfo.BigProblemName) && ComplaintProblemInfo.BigProblemId != -1)
                    {
                        int bigProblemId = Convert.ToInt32(ComplaintProblemInfo.BigProblemId);
                        DataRow drbigProblemName = CrmBaseDataService.FindBigProblemById(bigProblemId.ToString());
                        if (drbigProblemName != null)
                        {
                            ComplaintProblemInfo.BigProblemName = drbigProblemName["BigProblemName"] as string;
                        }
                    }
                }

                // 保存编辑信息
                ServiceInvoker.Invoke<IComplaintConsultService>(proxy => proxy.ModifyComplaintProblemInfos(new List<ComplaintProblemInfo>() { ComplaintProblemInfo }), ModuleName.CRM);

                // These steps run only after the service call returns without throwing.
                HideProgress();
                UIStatusChange();
                CommonUI.ShowAlertSurcess(this.ParentForm, "登记成功");
                // Appending here makes this edit the baseline for the next comparison.
                listBackup.Add(backComplaintInfo);

                // In the Front position, the form is reset and 投诉 lists are refreshed. In an add
                // session, the edit button is also disabled.
                if (UsePosition == UsePosition.Front)
                {
                    Reset();
                    if (ComplaintType == ComplaintType.投诉) OnFrontQueryRefrash();
                    if (EditStatus == EditStatus.Add)
                    {
                        btnEdit.Enabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 获取本级责任网点
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        private IList<ComplaintStationInfo> GetFatherStation(ComplaintProblemInfo complaintProblemInfo)
        {
            // Asks the service for the complaint's stations and keeps only those with
            // ComplaintFlag 0. Each kept station gets its LiablityStationName filled from
            // OrgDataService. A null or empty reply yields an empty list, never null.
            IList<ComplaintStationInfo> complaintStationInfos = null;
            ServiceInvoker.Invoke<IComplaintConsultService>(proxy => complaintStationInfos = proxy.GetComplaintStationInfos(new List<ComplaintProblemInfo> { complaintProblemInfo }), ModuleName.CRM);
            IList<ComplaintStationInfo> sendSmsStationInfo = new List<ComplaintStationInfo>();
            if (complaintStationInfos != null && complaintStationInfos.Count > 0)
            {
                foreach (ComplaintStationInfo station in complaintStationInfos)
                {
                    if (station.ComplaintFlag == 0)//本级
                    {
                        station.LiablityStationName = OrgDataService.FindOrgName(station.LiablityStationCode);

                        sendSmsStationInfo.Add(station);
                    }
                }
            }
            return sendSmsStationInfo;
        }
        /// <summary>
        /// 添加客诉修改历史记录
        /// </summary>
        /// <param name="beforeUpdate"></param>
        /// <param name="afterUpdate"></param>
        public string AddComplaintUpdateHistory(ComplaintProblemInfo beforeUpdate, ComplaintProblemInfo afterUpdate)
        {
            // Compares the two records field by field in a fixed order. It appends one
            // 由（old）改为（new） phrase for each difference, with no separator between phrases, and
            // returns an empty string when nothing differs. For example, if only CustomerName
            // changes from A to B, the result is 客户姓名由（A）改为（B）.
            string strContent = string.Empty;
            if (beforeUpdate.CustomerName != afterUpdate.CustomerName)
            {
                strContent += "客户姓名由（" + beforeUpdate.CustomerName + "）改为（" + afterUpdate.CustomerName + "）";
            }
            if (beforeUpdate.WaybillNo != afterUpdate.WaybillNo)
            {
                strContent += "运单编号由（" + beforeUpdate.WaybillNo + "）改为（" + afterUpdate.WaybillNo + "）";
            }
            if (beforeUpdate.CustomerTel != afterUpdate.CustomerTel)
            {
                strContent += "手机由（" + beforeUpdate.CustomerTel + "）改为（" + afterUpdate.CustomerTel + "）";
            }
            if (beforeUpdate.Extend5 != afterUpdate.Extend5)
            {
                strContent += "联系电话由（" + beforeUpdate.Extend5 + "）改为（" + afterUpdate.Extend5 + "）";
            }
            // For big problem, small problem and customer type, the old label comes from the
            // snapshot's Extend fields. The new label comes from the fields set by EditData, not
            // from afterUpdate, so a caller must set those fields first.
            if (beforeUpdate.BigProblemId != afterUpdate.BigProblemId)
            {
                strContent += "类型由（" + beforeUpdate.Extend1 + "）改为（" + this.bigProblemNameAfter + "）";
            }
            if (beforeUpdate.SmallProblemId != afterUpdate.SmallProblemId)
            {
                strContent += "问题明细由（" + beforeUpdate.Extend2 + "）改为（" + this.smallProblemNameAfter + "）";
            }
            if (beforeUpdate.ComplaintSourceName != afterUpdate.ComplaintSourceName)
            {
                strContent += "客户来源由（" + beforeUpdate.ComplaintSourceName + "）改为（" + afterUpdate.ComplaintSourceName + "）";
            }
            // The old level is shown as the 紧急 text when it is 1 and as the 普通 text for any other
            // value. The new level is the combo text captured in priorLevelAfter.
            if (beforeUpdate.PriorLevel != afterUpdate.PriorLevel)
            {
                strContent += "级别由由（" + (beforeUpdate.PriorLevel == 1 ? "紧急（均7小时内告知客户）" : "普通（均24小时内告知客户）") + "）改为（" + this.priorLevelAfter + "）";
            }
            if (beforeUpdate.ComplaintUserType != afterUpdate.ComplaintUserType)
            {
                strContent += "投诉人类型由（" + beforeUpdate.Extend3 + "）改为（" + this.complaintUserTypeAfter + "）";
            }
            if (beforeUpdate.CustomerSex != afterUpdate.CustomerSex)
            {
                // On both sides, sex maps 1 to 男 and every other value, including 0, to 女.
                strContent += "性别由（" + (beforeUpdate.CustomerSex == 1 ? "男" : "女") + "）改为（" + (afterUpdate.CustomerSex == 1 ? "男" : "女") + "）";
            }
            if (beforeUpdate.RegisterCode != afterUpdate.RegisterCode)
            {
                strContent += "登记人由（" + beforeUpdate.RegisterCode + "）改为（" + afterUpdate.RegisterCode + "）";
            }
            //增加：快件主体：保价费用，发件地址，收件地址
            if (beforeUpdate.SendAddress != afterUpdate.SendAddress)
            {
                strContent += "寄件人地址由（" + beforeUpdate.SendAddress + "）改为（" + afterUpdate.SendAddress + "）";
            }

            if (beforeUpdate.ReceiveAddress != afterUpdate.ReceiveAddress)
            {
                strContent += "收件人地址由（" + beforeUpdate.ReceiveAddress + "）改为（" + afterUpdate.ReceiveAddress + "）";
            }

            if (beforeUpdate.GoodsValue != afterUpdate.GoodsValue)
            {
                strContent += "保价费由（" + beforeUpdate.GoodsValue + "）改为（" + afterUpdate.GoodsValue + "）";
            }

            if (beforeUpdate.GoodsType != afterUpdate.GoodsType)
            {
                // Goods types are printed through their enum display text rather than the stored
                // number.
                strContent += "物品类型由（" + EnumDisplayHelper.GetEnumDisplayText<GoodsType>(beforeUpdate.GoodsType) + "）改为（" + EnumDisplayHelper.GetEnumDisplayText<GoodsType>(afterUpdate.GoodsType) + "）";
            }
            return strContent;
        }
        /// <summary>
        /// 审核验证
        /// </summary>
        public void Verify()
        {
        }
        /// <summary>
        /// 驳回验证
        /// </summary>
        public void Reject()
        {
            // Nothing happens when no record is loaded or when the reason dialog is not confirmed
            // with OK.
            if (ComplaintProblemInfo != null)
            {
                FrmReason frm = new FrmReason("驳回") { Text = "驳回原因" };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A new ComplaintProblemInfo collects the id, reason, acceptor, completion
                    // time and type, plus processor data in the Back position. Only the id and
                    // reason are passed to ComplaintNetHelper.ComplaintReject.
                    ComplaintProblemInfo info = new ComplaintProblemInfo
                    {
                        Id = ComplaintProblemInfo.Id,
                        RejectReason = frm.Reason,
                        AcceptUserCode = ComplaintProblemInfo.AcceptUserCode,
                        CompleteTime = DateTime.Now,
                        ComplaintType = (int)ComplaintType
                    };
                    if (this.UsePosition == UsePosition.Back)
                    {
                        info.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                        info.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                        info.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                        info.ProcessTime = DateTime.Now;
                    }
                    try
                    {
                        string rejectResult = ComplaintNetHelper.ComplaintReject(info.Id, info.RejectReason);
                        // Only a reply of "0" counts as success. It sets the status to 驳回, raises
                        // OnStatusChanged, updates the status label, shows a message and, in the
                        // Back position, closes the parent form. Any other reply shows nothing.
                        if (!string.IsNullOrEmpty(rejectResult) && rejectResult == "0")
                        {
                            ComplaintProcessStatus = ComplaintProcessStatus.驳回;
                            OnStatusChanged(this.ComplaintProcessStatus);
                            labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus.驳回);
                            ShowMessage("驳回成功");
                            if (this.UsePosition == UsePosition.Back && this.ParentForm != null)
                            {
                                this.ParentForm.Close(); // 被退回的，保存之后退回登记列表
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
        /// <summary>
        /// 撤销验证
        /// </summary>
        public void Repeal()
        {
            // Unlike Reject, the reason, type and Back-position processor data are written onto
            // the loaded ComplaintProblemInfo itself. That whole record is then sent to the
            // service's Repeal.
            if (ComplaintProblemInfo != null)
            {
                FrmReason frm = new FrmReason("撤销") { Text = "撤销原因" };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ComplaintProblemInfo.RepealReason = frm.Reason;
                    ComplaintProblemInfo.ComplaintType = (int)ComplaintType;
                    if (this.UsePosition == UsePosition.Back)
                    {
                        ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                        ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                        ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                        ComplaintProblemInfo.ProcessTime = DateTime.Now;
                    }
                    try
                    {
                        // 保存编辑信息
                        ServiceInvoker.Invoke<IComplaintConsultService>(proxy => proxy.Repeal(ComplaintProblemInfo), ModuleName.CRM);
                        // After the call returns, the label shows 撤销. The ComplaintProcessStatus
                        // property is not changed here, and OnStatusChanged is not raised.
                        labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus.撤销);
                        ShowMessage("撤销成功");
                        if (this.UsePosition == UsePosition.Back && this.ParentForm != null)
                        {
                            this.ParentForm.Close(); // 被退回的，保存之后退回登记列表
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
        }
    }
}
