/*
 * Handles the complaint-entry control's display state and its load and save cycle.
 * GetComplaintById or GetComplaintByStationId fetches a complaint from the CRM service into the
 * shared ComplaintProblemInfo property. SetComplaintData copies that object into the editors and
 * sets ComplaintProcessStatus, which UIStatusChange then reads, together with UsePosition and
 * EditStatus, to show or hide panels and buttons. SetOrderComplaint is another way to prefill the
 * form, this time from an order. SaveData reads the editors back into a new ComplaintProblemInfo
 * with up to two station rows, carries over the TTS message id of the previously held complaint,
 * submits it through ReportComplaint and resets the form on success.
 */
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using C5.Common.Client;
    using C5.Mdm.Client.Service;
    using C5.CRM.Service.Contract.IService;
    using C5.CRM.Client.Ord;
    using C5.CRM.Service.Contract.Model;
    using System.Collections.Generic;
    using NORRAREL.Framework.Utility;
    using C5.CRM.Common;
    using C5.CRM.Client.Service;
    using C5.Common;
    using C5.Mdm.Service.Contract.Org;
    using C5.CRM.Common.CommonAssistant;

    public partial class UcTTSComplaintBase : UcBaseControl
    {
        /// <summary>
        /// Sets the status label, panel visibility and button states from UsePosition, EditStatus
        /// and ComplaintProcessStatus; positions other than Station and Headquarters only get the
        /// complaint-type label refreshed at the end.
        /// </summary>
        public void UIStatusChange()
        {
            // At a station the related-station control is shown read-only and both the station
            // edit panel and the button panel are hidden, so nothing is editable there.
            if (this.UsePosition == C5.CRM.Client.ComplaintConsult.UserControls.UsePosition.Station)
            {
                labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
                ucComplaintRelatedStation1.Visible = true;
                ucComplaintRelatedStation1.StationCanEdit(false);
                pnlStationEdit.Visible = false;
                pnlButton.Visible = false;
            }
            else if (this.UsePosition == C5.CRM.Client.ComplaintConsult.UserControls.UsePosition.Headquarters)
            {
                this.labStatus.Text = EnumDescription.GetFieldText(this.ComplaintProcessStatus);
                // At headquarters the re-complaint, verify and repeal buttons are always hidden,
                // while save, reset and reject are shown; the EditStatus switch below then decides
                // which of them are enabled.
                this.btnReComplaint.Visible = this.btnVerify.Visible = this.btnRepeal.Visible = false;
                this.btnSave.Visible = this.btnReset.Visible = this.btnReject.Visible = true;
                switch (this.EditStatus)
                {
                    // Add mode starts with save and reset enabled and edit and listen-record
                    // disabled; the process-status switch then narrows these, for example a
                    // Finished complaint disables save, reject, reset and edit and makes the
                    // station control non-editable.
                    case EditStatus.Add:
                        {
                            this.btnSave.Enabled = true;
                            this.btnEdit.Enabled = false;
                            this.btnListenRecord.Enabled = false;
                            this.btnReset.Enabled = true;
                            switch (this.ComplaintProcessStatus)
                            {
                                // A complaint still in Save state can be saved again but not reset
                                // or edited.
                                case ComplaintProcessStatus.Save:
                                    this.btnSave.Enabled = true;
                                    this.btnReset.Enabled = this.btnEdit.Enabled = false;
                                    break;
                                case ComplaintProcessStatus.Finished:
                                    this.btnSave.Enabled = this.btnReject.Enabled = this.btnReset.Enabled = false;
                                    this.btnEdit.Enabled = false;
                                    this.pnlButton.Visible = false;
                                    this.ucComplaintRelatedStation1.StationCanEdit(false);
                                    break;
                                case ComplaintProcessStatus.Canceled:
                                    this.btnSave.Enabled = this.btnReject.Enabled = this.btnReset.Enabled = false;
                                    this.btnEdit.Enabled = false;
                                    this.pnlButton.Visible = false;
                                    break;
                                default:
                                    this.btnSave.Enabled = this.btnReject.Enabled = this.btnReset.Enabled = false;
                                    this.btnEdit.Enabled = false;
                                    this.pnlButton.Visible = false;
                                    break;
                            }
                            // In Add mode the read-only station list is swapped for the editable
                            // station panel, and the complaint time label is cleared because a new
                            // entry has no time yet.
                            this.ucComplaintRelatedStation1.Visible = false;
                            this.pnlStationEdit.Visible = true;
                            this.pnlButton.Visible = true;
                            this.labComplaintTime.Text = string.Empty;
                            this.labComplaintType.Text = EnumDescription.GetFieldText(this.ComplaintType);
                        }
                        break;

                    // View mode shows the related stations read-only and hides both edit panels,
                    // the same layout as the Station position.
                    case EditStatus.View:
                        this.ucComplaintRelatedStation1.Visible = true;
                        this.ucComplaintRelatedStation1.StationCanEdit(false);
                        this.pnlStationEdit.Visible = false;
                        this.pnlButton.Visible = false;
                        break;
                }
            }
            // Runs for every position, so the complaint-type label is always refreshed even when
            // neither branch above matched.
            this.labComplaintType.Text = EnumDescription.GetFieldText(this.ComplaintType);
        }

        /// <summary>
        /// Prefills the form from an order; a null order or one with an empty Id leaves the form
        /// untouched.
        /// </summary>
        public void SetOrderComplaint(OrderInfo orderInfo)
        {
            if (orderInfo == null || string.IsNullOrEmpty(orderInfo.Id))
            {
                return;
            }
            this.lblOrderOrWaybill.Text = "运单号：";
            this.txtWaybillNo.Text = orderInfo.Id;
            // The big-problem combo gets a fixed category text rather than an id, unlike
            // SetComplaintData, which sets EditValue.
            this.cmbBigProblem.Text = "产品玩法";
            this.txtCustomerName.Text = orderInfo.SenderName;
            // The sex radio is switched to index 1 only when the sender name contains the
            // honorific for a man; otherwise its current selection is kept.
            if (!string.IsNullOrEmpty(orderInfo.SenderName) && orderInfo.SenderName.Contains("先生"))
            {
                this.rgSex.SelectedIndex = 1;
            }
            this.txtTelephone.Text = orderInfo.SenderMobile;
            // Province, city, county and street are joined with no separator, and null parts add
            // nothing to the result.
            this.txtSendAddress.Text = orderInfo.SenderProvName + orderInfo.SenderCityName + orderInfo.SenderCountyName + orderInfo.SenderAddress;
            this.txtReceiveAddress.Text = orderInfo.RecipientProvName + orderInfo.RecipientCityName + orderInfo.RecipientCountyName + orderInfo.RecipientAddress;
        }

        /// <summary>
        /// Copies the loaded ComplaintProblemInfo into the editors; it does nothing if no complaint
        /// has been loaded.
        /// </summary>
        public void SetComplaintData()
        {
            if (this.ComplaintProblemInfo == null)
            {
                return;
            }
            this.txtWaybillNo.Text = this.ComplaintProblemInfo.WaybillNo;

            this.cmbBigProblem.EditValue = this.ComplaintProblemInfo.BigProblemId;
            this.cmbSmallProblem.EditValue = this.ComplaintProblemInfo.SmallProblemId;
            this.txtCustomerName.Text = this.ComplaintProblemInfo.CustomerName;
            this.txtTelephone.Text = this.ComplaintProblemInfo.CustomerTel;
            this.txtOtherPhone.Text = this.ComplaintProblemInfo.Extend5;
            // CustomerSex 1 selects index 0 and any other value selects index 1. PriorLevel 2
            // selects index 1 and every other level selects index 0.
            this.rgSex.SelectedIndex = this.ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
            this.rgLevel.SelectedIndex = Convert.ToInt32(this.ComplaintProblemInfo.PriorLevel) == 2 ? 1 : 0;
            this.txtComplaintContent.Text = this.ComplaintProblemInfo.ComplaintContent;
            // The message-content picker is always cleared, because it is not stored on the
            // complaint.
            this.cbbMsgContent.EditValue = string.Empty;
            this.txtRemark.Text = this.ComplaintProblemInfo.Remark;
            this.txtOrderCode.Text = this.ComplaintProblemInfo.OrderNo;
            this.cmbComplaintSource.EditValue = this.ComplaintProblemInfo.ComplaintSourceId;
            this.txtSendAddress.Text = this.ComplaintProblemInfo.SendAddress;
            this.txtReceiveAddress.Text = this.ComplaintProblemInfo.ReceiveAddress;
            // The numeric StateId is mapped back to ComplaintProcessStatus here, which is what
            // UIStatusChange later reads.
            this.ComplaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(this.ComplaintProblemInfo.StateId);

            // ComplaintType 3 marks the office code as required (red label), lets the user edit it
            // and shows the upgrade-time field; other types grey it out but keep whatever
            // visibility the upgrade-time field already had.
            if (this.ComplaintProblemInfo.ComplaintType == 3)
            {
                this.lblOfficeCode.Appearance.ForeColor = Color.Red;
                this.autoOfficeCode.Enabled = true;
                this.txtUpgradeToNorrarelTime.Visible = this.lblUpgradeToNorrarelTime.Visible = true;
            }
            else
            {
                this.lblOfficeCode.Appearance.ForeColor = Color.Black;
                this.autoOfficeCode.Enabled = false;
            }

            if (this.ComplaintProblemInfo.UpgradeToNorrarelTime.HasValue)
            {
                this.txtUpgradeToNorrarelTime.Text = UtilityHelper.FormatTime(Convert.ToDateTime(this.ComplaintProblemInfo.UpgradeToNorrarelTime));
            }

            // The office code is only written back when its editor is visible, and
            // SelectCurrentItem is called so the editor resolves the stored code to a list item.
            if (this.autoOfficeCode.Visible)
            {
                this.autoOfficeCode.EditValue = this.ComplaintProblemInfo.OfficeCode;
                this.autoOfficeCode.SelectCurrentItem();
            }
        }

        /// <summary>
        /// Loads a complaint by id through IComplaintConsultService into ComplaintProblemInfo and
        /// returns it. A null result shows an error and returns null, leaving the property null,
        /// and a service exception is reported and also yields null.
        /// </summary>
        public ComplaintProblemInfo GetComplaintById(string id)
        {
            try
            {
                ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(x =>
                {
                    return x.GetComplaintProblemById(id);
                }, ModuleName.CRM);

                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("获取投诉信息为空!");
                    return null;
                }

                // Outside headquarters a Closed complaint has its content hidden before it is
                // returned.
                if (this.UsePosition != C5.CRM.Client.ComplaintConsult.UserControls.UsePosition.Headquarters)
                {
                    if (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.Closed)
                    {
                        HideComplaintContent();
                    }
                }

                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// Same flow as GetComplaintById, but the complaint is read through
        /// IStationComplaintConsultService.
        /// </summary>
        public ComplaintProblemInfo GetComplaintByStationId(string id)
        {
            try
            {
                ComplaintProblemInfo = ServiceInvoker.Invoke<IStationComplaintConsultService, ComplaintProblemInfo>(x =>
                {
                    return x.GetStationComplaintProblemById(id);
                }, ModuleName.CRM);

                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("获取投诉信息为空!");
                    return null;
                }

                if (this.UsePosition != C5.CRM.Client.ComplaintConsult.UserControls.UsePosition.Headquarters)
                {
                    if (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.Closed)
                    {
                        HideComplaintContent();
                    }
                }

                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// Scans the small-problem table for the row whose Id text equals value and returns that
        /// row's ComplaintLevel. If the table is null or no row matches, it returns the name of
        /// ComplatintLevel.Ord. For example, value "12" with rows whose Ids are 10 and 12 returns
        /// row 12's level.
        /// </summary>
        private string GetSmallComplaintLevel(DataTable table, string value)
        {
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (Convert.ToString(table.Rows[i]["Id"]) == value)
                    {
                        return table.Rows[i]["ComplaintLevel"].ToString();
                    }
                }
            }
            return ComplatintLevel.Ord.ToString();
        }

        /// <summary>
        /// Builds a new complaint from the editors, attaches station rows and extra fields, and
        /// submits it; any exception, including a failed cast of a combo EditValue, is reported by
        /// the catch at the end.
        /// </summary>
        public void SaveData()
        {
            try
            {
                // The TTS message id is read from the previously held complaint before
                // ComplaintProblemInfo is replaced below; if nothing is loaded, this dereference
                // throws and the catch reports it.
                var TTSMessageID = ComplaintProblemInfo.TTSMessageID.ToString();
                C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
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
                    PriorLevel = Convert.ToInt32(rgLevel.EditValue),
                    SendAddress = txtSendAddress.Text.Trim(),
                    ReceiveAddress = txtReceiveAddress.Text.Trim(),
                    ComplaintContent = txtComplaintContent.Text.Trim(),
                    Remark = txtRemark.Text.Trim(),
                    ComplaintType = (int)ComplaintType,
                    StateId = (int)ComplaintProcessStatus,
                    ComplaintScalar = 0,
                    ComplaintLevel = GetSmallComplaintLevel((DataTable)cmbSmallProblem.Properties.DataSource, Convert.ToString(cmbSmallProblem.EditValue)),
					TelRecordId = CustomerCallInfo == null ? "" : CustomerCallInfo.CallId,
                    Extend3 = this.txtEmpCode.Text,
                    Extend4 = this.txtEmpName.Text,
                    TTSFlag = "0",
                    TTSMessageID = TTSMessageID
                };
                // From here on ComplaintProblemInfo refers to the new object, and its Id is the
                // ComplaintId given to each station row.
                ComplaintProblemInfo = complaintProblemInfo;
                // A blank waybill is stored as null; otherwise it is trimmed and upper-cased, so "
                // ab12 " becomes "AB12".
                ComplaintProblemInfo.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper();

                // The office code and name come from the DataRowView kept in the editor's Tag, not
                // from its text, and are only taken when the editor is visible and has a
                // selection.
                if (autoOfficeCode.Visible && autoOfficeCode.Tag != null)
                {
                    ComplaintProblemInfo.OfficeCode = ((DataRowView)autoOfficeCode.Tag)["Code"].ToString();
                    ComplaintProblemInfo.OfficeName = ((DataRowView)autoOfficeCode.Tag)["Name"].ToString();
                }

                // When the order-code field is visible, PriorLevel is forced to 2 regardless of
                // the level radio read above.
                if (txtOrderCode.Visible)
                {
                    ComplaintProblemInfo.OrderNo = string.IsNullOrWhiteSpace(txtOrderCode.Text) ? null : txtOrderCode.Text.Trim().ToUpper();
                    ComplaintProblemInfo.PriorLevel = 2;
                }

                if (txtRegisterCode.Visible)
                {
                    ComplaintProblemInfo.RegisterCode = string.IsNullOrWhiteSpace(txtRegisterCode.Text) ? null : txtRegisterCode.Text.Trim().ToUpper();
                }

                // Collects at most two station rows: one for the send station and one for the duty
                // station; if neither has a Tag selection, the list stays empty.
                var stationInfoList = new List<ComplaintStationInfo>();
                var sendStation = autotxtSendStation.Tag as DataRowView;
                if (sendStation != null)
                {
                    // For the send station, ComplaintFlag is 0 when the duty checkbox is checked
                    // and 1 otherwise, and SendStationFlag is 0.
                    ComplaintStationInfo stationInfo = new ComplaintStationInfo
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = sendStation["Code"].ToString(),
                        LiablityStationCode = sendStation["Code"].ToString(),
                        StationType = sendStation["WorkDepartmentType"].ToString(),
                        ComplaintFlag = chkDuty.Checked ? 0 : 1,
                        SendStationFlag = 0,
                        SetUpFlag = 0
                    };
                    // For department and sub-department types, the complaint station code is
                    // replaced by the parent organisation's code, while LiablityStationCode keeps
                    // the selected code.
                    if (stationInfo.StationType.ToUpper() == C5.Common.StationType.DEPARTMENT || stationInfo.StationType.ToUpper() == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        var orgTable = C5.Mdm.Client.Service.OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(sendStation["Code"])));
                        stationInfo.ComplaintStationCode = orgTable["Code"] as string;
                    }
                    stationInfoList.Add(stationInfo);
                }

                var dutyStationTag = autotxtDutyStation.Tag as DataRowView;
                if (dutyStationTag != null)
                {
                    // The duty station row always has ComplaintFlag 0 and SendStationFlag 1, which
                    // sets it apart from the send-station row.
                    ComplaintStationInfo stationInfo = new ComplaintStationInfo
                    {
                        Id = ClientPrimaryKeyHelper.ClientId,
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = dutyStationTag["Code"].ToString(),
                        LiablityStationCode = dutyStationTag["Code"].ToString(),
                        StationType = dutyStationTag["WorkDepartmentType"].ToString(),
                        ComplaintFlag = 0,
                        SendStationFlag = 1,
                        SetUpFlag = 0
                    };
                    if (stationInfo.StationType.ToUpper() == C5.Common.StationType.DEPARTMENT || stationInfo.StationType.ToUpper() == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        var orgTable = C5.Mdm.Client.Service.OrgDataService.FindOrgById(OrgDataService.FindParentOrgIdByCode(Convert.ToString(dutyStationTag["Code"])));
                        stationInfo.ComplaintStationCode = orgTable["Code"] as string;
                    }
                    stationInfoList.Add(stationInfo);
                }

                ComplaintProblemInfo.ComplaintStations = stationInfoList;

                DataTable complaintproblemsmalltable = cmbSmallProblem.Properties.DataSource as DataTable;
                if (complaintproblemsmalltable != null)
                {
                    // Only type-1 complaints look up the selected small problem; when its row's
                    // Code equals the agent constant, Extend1 receives the row's ParentId and
                    // Extend2 receives the code followed by the displayed problem text. Only the
                    // first matching row is used.
                    if (ComplaintProblemInfo.ComplaintType == 1)
                    {
                        for (int i = 0; i < complaintproblemsmalltable.Rows.Count; i++)
                        {
                            if (complaintproblemsmalltable.Rows[i]["Id"].ToString() == cmbSmallProblem.EditValue.ToString()
                                && complaintproblemsmalltable.Rows[i]["Code"].ToString() == ClientConstDefine.COMPLAINTPROBLEM_CODE_AGENT)
                            {
                                ComplaintProblemInfo.Extend1 = complaintproblemsmalltable.Rows[i]["ParentId"];
                                ComplaintProblemInfo.Extend2 = complaintproblemsmalltable.Rows[i]["Code"] + cmbSmallProblem.Text;
                                break;
                            }

                        }
                    }
                }

                // A false result from ReportComplaint shows a notice tied to the waybill editor
                // and keeps the form as entered. True shows a success message and calls Reset.
                if (!ServiceInvoker.Invoke<IComplaintConsultService, bool>(x =>
                {
                    return x.ReportComplaint(ComplaintProblemInfo);
                }, ModuleName.CRM))
                {
                    CommonUI.ShowNoticeMessageBox("主从表保存失败，保存失败。", txtWaybillNo);
                    return;
                }
                else
                {
                    ShowMessage("提交成功！");
                    Reset();
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Shows msg in the shared notice message box.
        /// </summary>
        private void ShowMessage(string msg)
        {
            CommonUI.ShowNoticeMessageBox(msg);
        }

        /// <summary>
        /// Writes the given count text straight into the reply-count label.
        /// </summary>
        public void SetReplyCount(string count)
        {
            this.lklbTotalCount.Text = count;
        }

        public void ReComplaint()
        {
        }
    }
}
