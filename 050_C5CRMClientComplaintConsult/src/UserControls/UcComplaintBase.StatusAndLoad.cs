/*
 * Drives the complaint screen's state and loading for three places of use (Station, CallCenter,
 * Back). UIStatusChange sets the status and type labels, button visibility and enabling, and
 * whether related stations can be edited. It decides from UsePosition, EditStatus,
 * ComplaintProcessStatus, ComplaintType and the signed-in user's StationId compared with the
 * complaint's station codes. GetComplaintById and GetComplaintByStationId fetch a record from one
 * of two services into the shared ComplaintProblemInfo property. SetComplaintData copies that
 * record into the editors and resets ComplaintProcessStatus and ComplaintType from it, so
 * UIStatusChange reflects a loaded complaint only when called after SetComplaintData.
 * SetOrderComplaint fills the customer and address fields from an OrderInfo instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Ord;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉基础界面
    /// </summary>
    public partial class UcComplaintBase : UcBaseControl
    {
        /// <summary>
        /// UI状态更改
        /// </summary>
        public void UIStatusChange()
        {
            // Station use is read-only whatever EditStatus is: related stations are shown but
            // locked, and the station edit panel and the button panel are hidden.
            if (UsePosition == UsePosition.Station)
            {
                this.labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
                this.ucComplaintRelatedStation1.Visible = true;
                this.ucComplaintRelatedStation1.StationCanEdit(false);
                this.pnlStationEdit.Visible = false;
                this.pnlButton.Visible = false;
            }
            else if (UsePosition == UsePosition.CallCenter)
            {
                // Add mode shows no status text; every other edit mode shows the description of
                // ComplaintProcessStatus.
                if (EditStatus == EditStatus.Add)
                {
                    this.labStatus.Text = string.Empty;
                }
                else
                {
                    this.labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
                }
                // The call center never sees the back-office workflow buttons (verify,
                // re-complaint, reject, repeal), while save and reset stay visible in every
                // call-center mode.
                this.btnVerify.Visible = this.btnReComplaint.Visible = this.btnReject.Visible = this.btnRepeal.Visible = false;
                this.btnSave.Visible = this.btnReset.Visible = true;
                switch (this.EditStatus)
                {
                    // This case returns instead of breaking, so the labComplaintType assignment at
                    // the end of the method is skipped; the case therefore sets that label itself.
                    case EditStatus.Add:
                        this.btnSave.Enabled = true;
                        this.btnEdit.Enabled = false;
                        this.btnListenRecord.Enabled = false;
                        this.btnReset.Enabled = true;
                        this.ucComplaintRelatedStation1.Visible = false;
                        this.pnlStationEdit.Visible = true;
                        this.pnlButton.Visible = true;
                        this.labComplaintTime.Text = string.Empty;
                        this.labComplaintType.Text = EnumDescription.GetFieldText(ComplaintType);
                        return;

                    // Related stations start out editable here, but the inner checks below turn
                    // editing off for a foreign station and for Rejected or Settle complaints.
                    case EditStatus.Edit:
                        this.btnListenRecord.Enabled = true;
                        this.btnReset.Enabled = true;
                        this.ucComplaintRelatedStation1.Visible = true;
                        this.ucComplaintRelatedStation1.StationCanEdit(true);
                        this.pnlStationEdit.Visible = false;
                        this.pnlButton.Visible = true;
                        //除了入库网点，编辑站点关联网点不可编辑
                        if (AuthManager.AuthUserInfo.StationId == ComplaintProblemInfo.RegisterStationCode)
                        {
                            // Only the station that registered the complaint reaches this switch.
                            // For a status not listed, the default case leaves btnSave and btnEdit
                            // exactly as an earlier call or the designer left them.
                            switch (ComplaintProcessStatus)
                            {
                                case ComplaintProcessStatus.FindGoods:
                                    this.btnSave.Enabled = false;
                                    this.btnEdit.Enabled = true;
                                    break;
                                case ComplaintProcessStatus.Complete:
                                    this.btnSave.Enabled = false;
                                    this.btnEdit.Enabled = true;
                                    // A complaint escalated to ToNorrarel stays locked for the
                                    // call center once it is Complete, even though other Complete
                                    // complaints can be edited.
                                    if (ComplaintType == ComplaintType.ToNorrarel)
                                    {
                                        this.btnEdit.Enabled = false;
                                    }
                                    break;
                                // NotOut is handled the same way as Complete, including the
                                // ToNorrarel lock on the edit button.
                                case ComplaintProcessStatus.NotOut:
                                    this.btnSave.Enabled = false;
                                    this.btnEdit.Enabled = true;
                                    if (ComplaintType == ComplaintType.ToNorrarel)
                                    {
                                        this.btnEdit.Enabled = false;
                                    }
                                    break;
                                // Progressing disables both buttons but keeps station editing on
                                // from the StationCanEdit(true) call above; Rejected and Settle
                                // also switch station editing off.
                                case ComplaintProcessStatus.Progressing:
                                    this.btnSave.Enabled = false;
                                    this.btnEdit.Enabled = false;
                                    break;
                                case ComplaintProcessStatus.Rejected:
                                    this.btnSave.Enabled = false;
                                    this.btnEdit.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(false);
                                    break;
                                case ComplaintProcessStatus.Settle:
                                    this.btnSave.Enabled = false;
                                    this.btnEdit.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(false);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Any station other than the registering one can neither save nor
                            // edit, and cannot change related stations.
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = false;
                            ucComplaintRelatedStation1.StationCanEdit(false);
                        }
                        break;
                    // View only hides panels; button Enabled states are left as they were.
                    case EditStatus.View:
                        this.ucComplaintRelatedStation1.Visible = true;
                        this.ucComplaintRelatedStation1.StationCanEdit(false);
                        this.pnlStationEdit.Visible = false;
                        this.pnlButton.Visible = false;
                        break;
                    default:
                        break;
                }
            }
            else if (UsePosition == UsePosition.Back)
            {
                // In back-office use, save is hidden and reset disabled in every edit mode; for
                // any mode other than Edit, nothing else changes.
                this.labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
                this.btnSave.Visible = false;
                this.btnReset.Enabled = false;
                if (EditStatus == EditStatus.Edit)
                {
                    switch (ComplaintProcessStatus)
                    {
                        // Every case, default included, sets all six workflow buttons, so no
                        // enabled state carries over from a previous call. btnVerify ends up
                        // disabled in every case.
                        case ComplaintProcessStatus.FindGoods:
                            this.btnReject.Enabled = this.btnRepeal.Enabled = this.btnEdit.Enabled = this.btnListenRecord.Enabled = true;
                            this.btnVerify.Enabled = this.btnReComplaint.Enabled = false;
                            this.ucComplaintRelatedStation1.StationCanEdit(true);
                            break;
                        // NotOut and Progressing are the only statuses where re-complaint is
                        // enabled.
                        case ComplaintProcessStatus.NotOut:
                            this.btnRepeal.Enabled = this.btnEdit.Enabled = this.btnListenRecord.Enabled = true;
                            this.btnReject.Enabled = this.btnReComplaint.Enabled = true;
                            this.btnVerify.Enabled = false;
                            this.ucComplaintRelatedStation1.StationCanEdit(true);
                            break;
                        case ComplaintProcessStatus.Complete:
                            this.btnEdit.Enabled = this.btnListenRecord.Enabled = true;
                            this.btnReject.Enabled = this.btnReComplaint.Enabled = false;
                            this.btnVerify.Enabled = this.btnRepeal.Enabled = false;
                            this.ucComplaintRelatedStation1.StationCanEdit(true);
                            break;
                        // For Settle and Rejected only the listen-record button stays enabled, and
                        // related stations are locked.
                        case ComplaintProcessStatus.Settle:
                            this.btnListenRecord.Enabled = true;
                            this.btnVerify.Enabled = this.btnReComplaint.Enabled = this.btnRepeal.Enabled = this.btnEdit.Enabled = false;
                            this.btnReject.Enabled = false;
                            this.ucComplaintRelatedStation1.StationCanEdit(false);
                            break;
                        case ComplaintProcessStatus.Rejected:
                            this.btnListenRecord.Enabled = true;
                            this.btnReject.Enabled = false;
                            this.btnVerify.Enabled = this.btnReComplaint.Enabled = this.btnRepeal.Enabled = this.btnEdit.Enabled = false;
                            this.ucComplaintRelatedStation1.StationCanEdit(false);
                            break;
                        case ComplaintProcessStatus.Progressing:
                            this.btnVerify.Enabled = false;
                            this.btnListenRecord.Enabled = true;
                            this.btnEdit.Enabled = this.btnReComplaint.Enabled = this.btnRepeal.Enabled = this.btnReject.Enabled = true;
                            this.ucComplaintRelatedStation1.StationCanEdit(true);
                            break;
                        default:
                            this.btnVerify.Enabled = false;
                            this.btnReject.Enabled = false;
                            this.btnRepeal.Enabled = false;
                            this.btnEdit.Enabled = false;
                            this.btnReComplaint.Enabled = false;
                            this.btnListenRecord.Enabled = false;
                            this.ucComplaintRelatedStation1.StationCanEdit(false);
                            break;
                    }
                    this.ucComplaintRelatedStation1.Visible = true;
                    this.pnlStationEdit.Visible = false;
                    // This check runs after the switch and overrides it. Example: a complaint
                    // registered at station A and accepted at station B, opened by a user of
                    // station C, loses the button panel and station editing whatever its status.
                    if (ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId
                        && ComplaintProblemInfo.AcceptStationCode != AuthManager.AuthUserInfo.StationId)
                    {
                        this.pnlButton.Visible = false;
                        this.ucComplaintRelatedStation1.StationCanEdit(false);
                    }
                    else
                    {
                        this.pnlButton.Visible = true;
                    }
                }
            }

            // Reached on every path except call-center Add, which returned early after setting
            // this label itself.
            labComplaintType.Text = EnumDescription.GetFieldText(ComplaintType);
        }

        /// <summary>
        /// 根据单号设置投诉界面
        /// </summary>
        /// <param name="orderInfo"></param>
        public void SetOrderComplaint(OrderInfo orderInfo)
        {
            // A null order or one with an empty Id leaves the form untouched.
            if (orderInfo == null || string.IsNullOrEmpty(orderInfo.Id)) return;
            // The order's Id goes into the waybill box, and the caption is switched to match.
            lblOrderOrWaybill.Text = "运单号";
            txtWaybillNo.Text = orderInfo.Id;
            // Only the big-problem text is cleared; the small-problem editor keeps its value.
            cmbBigProblem.Text = string.Empty;
            txtCustomerName.Text = orderInfo.SenderName;
            // The sex radio moves to index 1 only when the sender name contains 女士; otherwise the
            // previous selection stays and is not reset to 0.
            if (!string.IsNullOrEmpty(orderInfo.SenderName) && orderInfo.SenderName.Contains("女士"))
            {
                rgSex.SelectedIndex = 1;
            }
            txtTelephone.Text = orderInfo.SenderMobile;
            // Province, city, county and street are joined with no separator; a null part adds
            // nothing, because C# string concatenation treats null as empty.
            txtSendAddress.Text = orderInfo.SenderProvName + orderInfo.SenderCityName + orderInfo.SenderCountyName + orderInfo.SenderAddress;
            txtReceiveAddress.Text = orderInfo.RecipientProvName + orderInfo.RecipientCityName + orderInfo.RecipientCountyName + orderInfo.RecipientAddress;
        }

        /// <summary>
        /// 设置投诉界面
        /// </summary>
        public void SetComplaintData()
        {
            // With no loaded complaint, the form keeps its current contents.
            if (ComplaintProblemInfo == null) return;
            this.txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;

            // Ids, not names, are assigned; the lookup editors show the matching text only if the
            // id is in their list.
            cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
            cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;

            txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
            txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
            txtOtherPhone.Text = ComplaintProblemInfo.Extend5;
            // CustomerSex 1 selects index 0, and any other value, 0 included, selects index 1.
            // This matches SetOrderComplaint, which uses index 1 for 女士.
            rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
            // PriorLevel 1 selects index 0; every other level selects index 1.
            rgLevel.SelectedIndex = Convert.ToInt32(ComplaintProblemInfo.PriorLevel) == 1 ? 0 : 1;
            txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
            // The message-content picker is cleared rather than loaded from the record.
            cbbMsgContent.EditValue = string.Empty;
            txtRemark.Text = ComplaintProblemInfo.Remark;
            txtOrderCode.Text = ComplaintProblemInfo.OrderNo;
            // ToNorrarel complaints mark the office code as required in red and enable it. The
            // else branch does not hide the upgrade-time controls, so they stay visible if an
            // earlier load showed them.
            if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.ToNorrarel)
            {
                lblOfficeCode.Appearance.ForeColor = Color.Red;
                autoOfficeCode.Enabled = true;
                txtUpgradeToNorrarelTime.Visible = lblUpgradeToNorrarelTime.Visible = true;
            }
            else
            {
                lblOfficeCode.Appearance.ForeColor = Color.Black;
                autoOfficeCode.Enabled = false;
            }
            // The upgrade time is filled whenever it has a value, even when its controls are
            // hidden.
            if (ComplaintProblemInfo.UpgradeToNorrarelTime.HasValue)
            {
                txtUpgradeToNorrarelTime.Text = UtilityHelper.FormatTime(Convert.ToDateTime(ComplaintProblemInfo.UpgradeToNorrarelTime));
            }
            // The office code is filled only while the editor is visible. It still runs when the
            // editor was disabled above for a non-ToNorrarel complaint.
            if (autoOfficeCode.Visible == true)
            {
                autoOfficeCode.EditValue = ComplaintProblemInfo.OfficeCode;
                autoOfficeCode.SelectCurrentItem();
            }
            txtRegisterCode.Text = ComplaintProblemInfo.RegisterCode;
            txtSendAddress.Text = ComplaintProblemInfo.SendAddress;
            txtReceiveAddress.Text = ComplaintProblemInfo.ReceiveAddress;

            lklbTotalCount.Text = ComplaintProblemInfo.ComplaintCount.ToString();
            ucComplaintRelatedStation1.SetComplaintRelatedStations(ComplaintProblemInfo);
            // The screen state is reset from the record here. UIStatusChange and the backup check
            // below both depend on these two properties.
            ComplaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintProblemInfo.StateId);
            ComplaintType = EnumHelper.GetEnumByValue<ComplaintType>(ComplaintProblemInfo.ComplaintType);
            if (UsePosition == UsePosition.CallCenter)
            {
                // In the call center, the source list is rebuilt for the loaded type before the
                // source id is selected, so the id shows only if that type's list contains it.
                CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType, false);
            }
            cmbComplaintSource.EditValue = ComplaintProblemInfo.ComplaintSourceId;
            // ComplaintTime is assumed to have a value; reading Value on an empty Nullable throws
            // InvalidOperationException.
            labComplaintTime.Text = ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");

            // Extend3 and Extend4 hold the employee code and name, just as Extend5 holds the other
            // phone above.
            txtEmpCode.Text = ComplaintProblemInfo.Extend3;
            txtEmpName.Text = ComplaintProblemInfo.Extend4;

            // A backup is taken only for Complaint-type records in NotOut or Progressing. For any
            // other record, ComplaintInfoBackup keeps whatever it held before.
            if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.Complaint
                && (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.NotOut || ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.Progressing))
            {
                // The snapshot is read back from the editors just filled, trimmed, so it records
                // what the form shows rather than the raw record. The (int) casts throw if a
                // combo's EditValue is null.
                ComplaintInfoBackup = new ComplaintProblemInfo();
                ComplaintInfoBackup.WaybillNo = txtWaybillNo.Text;
                ComplaintInfoBackup.CustomerName = this.txtCustomerName.Text;
                ComplaintInfoBackup.BigProblemId = (int)this.cmbBigProblem.EditValue;
                ComplaintInfoBackup.SmallProblemId = (int)this.cmbSmallProblem.EditValue;

                ComplaintInfoBackup.ComplaintSourceId = (int)this.cmbComplaintSource.EditValue;
                ComplaintInfoBackup.ComplaintSourceName = this.cmbComplaintSource.Text.Trim();
                ComplaintInfoBackup.CustomerName = txtCustomerName.Text.Trim();
                ComplaintInfoBackup.CustomerTel = txtTelephone.Text.Trim();
                ComplaintInfoBackup.Extend5 = txtOtherPhone.Text.Trim();
                // rgSex and rgLevel are read by EditValue, the radio item's value, not by the
                // index set above.
                ComplaintInfoBackup.CustomerSex = Convert.ToInt32(this.rgSex.EditValue);
                ComplaintInfoBackup.PriorLevel = Convert.ToInt32(this.rgLevel.EditValue);
                ComplaintInfoBackup.SendAddress = this.txtSendAddress.Text.Trim();
                ComplaintInfoBackup.ReceiveAddress = txtReceiveAddress.Text.Trim();
                ComplaintInfoBackup.ComplaintContent = this.txtComplaintContent.Text.Trim();
                ComplaintInfoBackup.Remark = this.txtRemark.Text.Trim();
                ComplaintInfoBackup.ComplaintType = (int)(this.ComplaintType);
                ComplaintInfoBackup.RegisterCode = this.txtRegisterCode.Text.Trim();
                // The display names are kept beside the backup so the problem names shown before
                // editing remain available.
                bigProblemNameBefore = cmbBigProblem.Text;
                smallProblemNameBefore = cmbSmallProblem.Text;
            }

            // The pedestrian label is shown only for a non-empty sign-type name and is never
            // hidden here, so it stays visible if an earlier load showed it.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.TerminalSignTypeName))
            {
                lalPedestrian.Text = ComplaintProblemInfo.TerminalSignTypeName;
                lalPedestrian.Visible = true;
            }
        }

        /// <summary>
        /// 通过id获取投诉对象
        /// </summary>
        /// <param name="id">投诉对象唯一id或者投诉单号</param>
        /// <returns></returns>
        public ComplaintProblemInfo GetComplaintById(string id)
        {
            try
            {
                // The result is stored in the shared property before the null check, so a failed
                // lookup also clears the previously loaded complaint. If Invoke throws, the
                // assignment does not happen and the old record stays.
                ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(s => s.GetComplaintProblemById(id), ModuleName.CRM);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("无法找到投诉单号编号相关信息");
                    return null;
                }
                // Outside the call center, a Rejected complaint has its content hidden through
                // HideComplaintContent.
                if (UsePosition != UsePosition.CallCenter)
                {
                    if (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.Rejected)
                    {
                        HideComplaintContent();
                    }
                }

                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                // Exceptions are reported through CommonUI rather than rethrown, and the caller
                // receives null.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 通过无参复用对象连接共享平台系统的投诉接口
        /// </summary>
        /// <param name="id">投诉对象唯一id或者投诉单号</param>
        /// <returns></returns>
        public ComplaintProblemInfo GetComplaintByStationId(string id)
        {
            try
            {
                // This method follows the same flow as GetComplaintById, but queries
                // IStationComplaintConsultService.
                ComplaintProblemInfo = ServiceInvoker.Invoke<IStationComplaintConsultService, ComplaintProblemInfo>(s => s.GetStationComplaintProblemById(id), ModuleName.CRM);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("无法找到投诉单号编号相关信息");
                    return null;
                }
                if (UsePosition != UsePosition.CallCenter)
                {
                    if (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.Rejected)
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
        /// 获取大件问题投诉程度
        /// </summary>
        /// <param name="table"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        string GetSmallComplaintLevel(DataTable table, string value)
        {
            // The search is a linear scan comparing each row's "key" cell, converted to a string,
            // with value. The first match returns its "hua" cell as text.
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (Convert.ToString(table.Rows[i]["key"]) == value)
                    {
                        return table.Rows[i]["hua"].ToString();
                    }
                }
            }
            // A null table or no matching row falls back to the enum member name, the string
            // "Low".
            return ComplatintLevel.Low.ToString();
        }


    }
}
