/*
 * Sets which buttons, panels and input fields of the complaint control are visible or enabled, and
 * fills a new complaint's fields from an order. UIStatusChange only reads state: UsePosition,
 * EditStatus, ComplaintProcessStatus, ComplaintType, CurrentStationType, ComplaintProblemInfo and
 * the logged-in user's StationId. That state has to be in place before the call, and the method
 * has to run again after any of it changes. The method only assigns properties and never resets
 * them all first, so a control a branch leaves alone keeps its value from the designer or an
 * earlier call. Later statements override earlier ones.
 */
#region using

using C5.CRM.Client.ComplaintConsult.Forms;
using C5.CRM.Client.ComplaintConsult.Messages;
using C5.CRM.Client.Ord;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.QueryModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Service;
using NORRAREL.Framework.Core.MessageBus;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Customer;
using NORRAREL.SecurityCenter.Staff;
using C5.Common;
using DevExpress.XtraSpreadsheet.Import.OpenXml;
using C5.CRM.Client.Service.ReferenceWebServ;

#endregion using

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBaseCommon
    {
        /// <summary>
        /// Takes one of three branches on UsePosition: Station, OutCall or Back. Any other value
        /// skips straight to the shared tail. That tail always runs last, so its reject, assist and
        /// type-label rules win over anything a branch set.
        /// </summary>
        public void UIStatusChange()
        {
            // Station view is read-only. The related-station list is shown but locked, the edit
            // panel and button panel are hidden, and the claim button appears only for Dam
            // complaints.
            if (this.UsePosition == UsePosition.Station)
            {
                labStatus.Text = ComplaintProcessStatus.GetFieldText();
                ucComplaintRelatedStation1.Visible = true;
                ucComplaintRelatedStation1.StationCanEdit(false);
                pnlStationEdit.Visible = false;
                pnlButton.Visible = false;
                btnClaim.Visible = ComplaintType == ComplaintType.Dam;
            }
            else
            {
                // With EditStatus.None there is no record yet, so the status label is blanked
                // instead of showing process-status text.
                if (this.UsePosition == UsePosition.OutCall)
                {
                    if (this.EditStatus == EditStatus.None)
                    {
                        labStatus.Text = string.Empty;
                    }
                    else
                    {
                        labStatus.Text = ComplaintProcessStatus.GetFieldText();
                    }
                    // Outbound-call users never see the back-office workflow buttons, whatever the
                    // edit state. Only save and reset stay visible.
                    btnVerify.Visible = btnReComplaint.Visible = btnReject.Visible = btnRepeal.Visible = btnClaim.Visible = btnErrorCorrect.Visible = false;
                    btnSave.Visible = btnReset.Visible = true;
                    // None and OnlyRead have no case here, so for them only the visibility set
                    // just above applies.
                    switch (this.EditStatus)
                    {
                        // A new complaint uses the station edit panel instead of the
                        // related-station list. Time, registration and appointment labels are
                        // cleared, and only the type label is filled.
                        case EditStatus.Add:
                            btnSave.Enabled = true;
                            btnEdit.Enabled = false;
                            btnListenRecord.Enabled = false;
                            btnReset.Enabled = true;
                            ucComplaintRelatedStation1.Visible = false;
                            pnlStationEdit.Visible = true;
                            pnlButton.Visible = true;
                            labComplaintTime.Text = string.Empty;
                            labComplaintType.Text = ComplaintType.GetFieldText();
                            labRegisterNoticeInfo.Text = string.Empty;
                            labAppointmentDelivery.Text = string.Empty;
                            break;
                        case EditStatus.Edit:
                            btnListenRecord.Enabled = true;
                            btnReset.Enabled = true;
                            ucComplaintRelatedStation1.Visible = true;
                            ucComplaintRelatedStation1.StationCanEdit(true);
                            pnlStationEdit.Visible = false;
                            pnlButton.Visible = true;
                            btnClaim.Visible = false;
                            // If the source name contains any of the three listed keywords, the
                            // source combo is locked and repeal is hidden. Nothing here turns them
                            // back on, so they stay that way in later calls on the same control.
                            if (ComplaintProblemInfo != null && !string.IsNullOrEmpty(ComplaintProblemInfo.ComplaintSourceName))
                            {
                                if (ComplaintProblemInfo.ComplaintSourceName.Contains("口碑") || ComplaintProblemInfo.ComplaintSourceName.Contains("邮件") || ComplaintProblemInfo.ComplaintSourceName.Contains("营销"))
                                {
                                    cmbComplaintSource.Enabled = false;
                                    this.btnRepeal.Visible = false;
                                }
                            }
                            // Fie complaints lock the receiver and goods fields. Every other type
                            // explicitly re-enables them, so calling again after a type change
                            // restores them.
                            if (ComplaintType == ComplaintType.Fie)
                            {
                                txtReceiverName.Enabled = false;
                                txtReceiverTel.Enabled = false;
                                cbbGoodsName.Enabled = false;
                                txtGoodsValue.Enabled = false;
                            }
                            else
                            {
                                txtReceiverName.Enabled = true;
                                txtReceiverTel.Enabled = true;
                                cbbGoodsName.Enabled = true;
                                txtGoodsValue.Enabled = true;
                            }
                            // Editing is allowed when the user's station is the register station
                            // or the actual register station, equals the fixed id 80001, or
                            // contains 00292 anywhere in the id. Any other station gets save and
                            // edit disabled and the station list locked.
                            if (AuthManager.AuthUserInfo.StationId == ComplaintProblemInfo.RegisterStationCode
                                ||
                                AuthManager.AuthUserInfo.StationId == ComplaintProblemInfo.ActualRegisterStationCode
                                ||
                                AuthManager.AuthUserInfo.StationId == "80001"
                                ||
                                AuthManager.AuthUserInfo.StationId.Contains("00292"))
                            {
                                // Only the listed statuses change save and edit. For any other
                                // status both buttons keep their previous state. Example: BACK
                                // sets edit to true, then a Bak complaint sets it back to false.
                                switch (this.ComplaintProcessStatus)
                                {
                                    case ComplaintProcessStatus.RETURN:
                                        btnSave.Enabled = false;
                                        btnEdit.Enabled = true;
                                        break;
                                    case ComplaintProcessStatus.BACK:
                                        btnSave.Enabled = false;
                                        btnEdit.Enabled = true;
                                        if (this.ComplaintType == ComplaintType.Bak)
                                        {
                                            btnEdit.Enabled = false;
                                        }
                                        break;
                                    case ComplaintProcessStatus.CLOSE1:
                                        btnSave.Enabled = false;
                                        btnEdit.Enabled = true;
                                        if (this.ComplaintType == ComplaintType.Bak)
                                        {
                                            btnEdit.Enabled = false;
                                        }
                                        break;
                                    case ComplaintProcessStatus.CLOSE:
                                        btnSave.Enabled = false;
                                        btnEdit.Enabled = false;
                                        break;
                                    case ComplaintProcessStatus.INCENTIVE_SCORE:
                                        btnSave.Enabled = false;
                                        btnEdit.Enabled = false;
                                        // INCENTIVE_SCORE and CANCEL also lock the related-station
                                        // list. CLOSE leaves it editable as set above.
                                        ucComplaintRelatedStation1.StationCanEdit(false);
                                        break;
                                    case ComplaintProcessStatus.CANCEL:
                                        btnSave.Enabled = false;
                                        btnEdit.Enabled = false;
                                        ucComplaintRelatedStation1.StationCanEdit(false);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                ucComplaintRelatedStation1.StationCanEdit(false);
                            }
                            break;
                        // View is read-only and hides the button panel. Save and edit enablement
                        // are not touched here.
                        case EditStatus.View:
                            ucComplaintRelatedStation1.Visible = true;
                            ucComplaintRelatedStation1.StationCanEdit(false);
                            pnlStationEdit.Visible = false;
                            pnlButton.Visible = false;
                            break;
                    }
                }
                else if (this.UsePosition == UsePosition.Back)
                {
                    // Back-office users always see the process status, and save is hidden in every
                    // edit state.
                    labStatus.Text = ComplaintProcessStatus.GetFieldText();
                    btnSave.Visible = false;
                    switch (this.EditStatus)
                    {
                        case EditStatus.Edit:
                            // Same source-keyword lock as the outbound Edit path. Here it runs
                            // before the per-status rules, which never touch the source combo or
                            // repeal visibility.
                            if (ComplaintProblemInfo != null && !string.IsNullOrEmpty(ComplaintProblemInfo.ComplaintSourceName))
                            {
                                if (ComplaintProblemInfo.ComplaintSourceName.Contains("口碑") || ComplaintProblemInfo.ComplaintSourceName.Contains("邮件") || ComplaintProblemInfo.ComplaintSourceName.Contains("营销"))
                                {
                                    cmbComplaintSource.Enabled = false;
                                    this.btnRepeal.Visible = false;
                                }
                            }
                            // Unlike the outbound path, this also sets claim visibility: Fie hides
                            // it, Dam shows it, and every other type hides it.
                            if (ComplaintType == ComplaintType.Fie)
                            {
                                txtReceiverName.Enabled = false;
                                txtReceiverTel.Enabled = false;
                                cbbGoodsName.Enabled = false;
                                txtGoodsValue.Enabled = false;
                                btnClaim.Visible = false;
                            }
                            else
                            {
                                txtReceiverName.Enabled = true;
                                txtReceiverTel.Enabled = true;
                                cbbGoodsName.Enabled = true;
                                txtGoodsValue.Enabled = true;
                                btnClaim.Visible = ComplaintType == ComplaintType.Dam;
                            }
                            // The per-status rules treat HEAD, MANAGE_AREA and REGION_MANAGE as
                            // manager station types. Verify is enabled only for a manager viewing
                            // a Dam complaint in COMPLAINED, VALIDATED or END.
                            switch (this.ComplaintProcessStatus)
                            {
                                case ComplaintProcessStatus.NOVALIDATE:
                                    btnRepeal.Enabled = btnReject.Enabled = btnListenRecord.Enabled = btnEdit.Enabled = true;
                                    btnVerify.Enabled = btnReComplaint.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(true);
                                    break;

                                case ComplaintProcessStatus.COMPLAINED:
                                    // In COMPLAINED, managers get edit, repeal, reject,
                                    // re-complaint and listen. Other stations get only
                                    // re-complaint and edit.
                                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA
                                        || CurrentStationType == StationType.REGION_MANAGE)
                                    {
                                        btnEdit.Enabled = btnRepeal.Enabled = btnReject.Enabled = btnReComplaint.Enabled = btnListenRecord.Enabled = true;
                                        btnVerify.Enabled = false;
                                    }
                                    else
                                    {
                                        btnReComplaint.Enabled = btnEdit.Enabled = true;
                                        btnVerify.Enabled = btnReject.Enabled = btnRepeal.Enabled = btnListenRecord.Enabled = false;
                                    }
                                    // Runs after the assignments above, so for a manager and a Dam
                                    // complaint, verify goes from false to true. For a non-manager
                                    // with Dam it stays false.
                                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA
                                        || CurrentStationType == StationType.REGION_MANAGE)
                                    {
                                        if (this.ComplaintType == ComplaintType.Dam)
                                        {
                                            btnVerify.Enabled = true;
                                        }
                                    }
                                    ucComplaintRelatedStation1.StationCanEdit(true);
                                    break;

                                // Same role split as COMPLAINED, but there is no Dam override, so
                                // verify is always disabled while suspended.
                                case ComplaintProcessStatus.COMPLAINT_SUSPENDED:
                                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                                    {
                                        btnReComplaint.Enabled = btnReject.Enabled = btnRepeal.Enabled = btnEdit.Enabled = btnListenRecord.Enabled = true;
                                        btnVerify.Enabled = false;
                                    }
                                    else
                                    {
                                        btnReComplaint.Enabled = btnEdit.Enabled = true;
                                        btnVerify.Enabled = btnReject.Enabled = btnRepeal.Enabled = btnListenRecord.Enabled = false;
                                    }
                                    ucComplaintRelatedStation1.StationCanEdit(true);
                                    break;

                                // VALIDATED allows listening and editing only, plus verify under
                                // the manager-and-Dam rule.
                                case ComplaintProcessStatus.VALIDATED:
                                    btnListenRecord.Enabled = btnEdit.Enabled = true;
                                    btnReject.Enabled = btnReComplaint.Enabled = btnVerify.Enabled = btnRepeal.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(true);
                                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA
                                        || CurrentStationType == StationType.REGION_MANAGE)
                                    {
                                        if (this.ComplaintType == ComplaintType.Dam)
                                        {
                                            btnVerify.Enabled = true;
                                        }
                                    }
                                    break;

                                // INCENTIVE_SCORE and CANCEL leave only listen-record enabled and
                                // lock the station list.
                                case ComplaintProcessStatus.INCENTIVE_SCORE:
                                    btnListenRecord.Enabled = true;
                                    btnReject.Enabled = btnEdit.Enabled = btnReComplaint.Enabled = btnVerify.Enabled = btnRepeal.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(false);
                                    break;

                                case ComplaintProcessStatus.CANCEL:
                                    btnListenRecord.Enabled = true;
                                    btnReject.Enabled = btnEdit.Enabled = btnReComplaint.Enabled = btnVerify.Enabled = btnRepeal.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(false);
                                    break;

                                // END re-enables every action except verify, which again depends
                                // on the manager-and-Dam rule.
                                case ComplaintProcessStatus.END:
                                    btnVerify.Enabled = false;
                                    btnListenRecord.Enabled = btnReject.Enabled = btnEdit.Enabled = btnReComplaint.Enabled = btnRepeal.Enabled = true;
                                    ucComplaintRelatedStation1.StationCanEdit(true);
                                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA
                                        || CurrentStationType == StationType.REGION_MANAGE)
                                    {
                                        if (this.ComplaintType == ComplaintType.Dam)
                                        {
                                            btnVerify.Enabled = true;
                                        }
                                    }
                                    break;

                                // Any status without a case disables every workflow button and
                                // locks the station list.
                                default:
                                    btnVerify.Enabled = btnReject.Enabled = btnRepeal.Enabled = btnEdit.Enabled = btnReComplaint.Enabled = btnListenRecord.Enabled = false;
                                    ucComplaintRelatedStation1.StationCanEdit(false);
                                    break;
                            }
                            ucComplaintRelatedStation1.Visible = true;
                            pnlStationEdit.Visible = false;
                            // The button panel shows only for the complaint's register or accept
                            // station. The assist check in the shared tail can still show it again
                            // afterwards.
                            if (ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId && ComplaintProblemInfo.AcceptStationCode != AuthManager.AuthUserInfo.StationId)
                            {
                                pnlButton.Visible = false;
                            }
                            else
                            {
                                pnlButton.Visible = true;
                            }
                            break;

                        // OnlyRead hides the buttons and locks the station list. Edit states other
                        // than Edit and OnlyRead change nothing in this switch.
                        case EditStatus.OnlyRead:
                            pnlButton.Visible = false;
                            ucComplaintRelatedStation1.StationCanEdit(false);
                            break;

                        default:
                            break;
                    }
                    // Manager station types get the outbound call button, and the phone box is
                    // resized to 100×20. This code never hides the button or restores the size for
                    // other types.
                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA
    || CurrentStationType == StationType.REGION_MANAGE)
                    {
                        btnOutCallPhone.Visible = true;
                        txtTelephone.Size = new System.Drawing.Size(100, 20);
                    }
                }
            }
            // Applies to every UsePosition when complaint data exists: reject is disabled unless
            // the user's station is the register or accept station. Because it runs last, this
            // undoes any enabling done above, for example for a manager in COMPLAINED who owns
            // neither station.
            if (ComplaintProblemInfo != null && ComplaintProblemInfo.RegisterStationCode != AuthManager.AuthUserInfo.StationId && ComplaintProblemInfo.AcceptStationCode != AuthManager.AuthUserInfo.StationId)
            {
                btnReject.Enabled = false;
            }
            // Only complaints with a non-empty ActiveAssistList are affected. The register
            // station's organisation row is looked up, and if it is not found nothing changes.
            if (ComplaintProblemInfo != null && ComplaintProblemInfo.ActiveAssistList != null && ComplaintProblemInfo.ActiveAssistList.Count > 0)
            {
                DataRowView assReg = OrgDataService.FindOrgByCode(ComplaintProblemInfo.RegisterStationCode);
                if (assReg != null)
                {
                    // The OrgPropCode value is compared as a string against the
                    // C5.Common.StationType constants.
                    string type = assReg["OrgPropCode"].ToString();
                    if (type == C5.Common.StationType.BRANCH || type == C5.Common.StationType.DEPARTMENT ||
                             type == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        // For branch, department and sub-department registrations, only the
                        // station on the last entry of ActiveAssistList gets the button panel
                        // shown. Every other station loses edit.
                        if (AuthManager.AuthUserInfo.StationId == ComplaintProblemInfo.ActiveAssistList[ComplaintProblemInfo.ActiveAssistList.Count - 1].ProcessStationCode)
                        {
                            pnlButton.Visible = true;
                        }
                        else
                        {
                            btnEdit.Enabled = false;
                        }
                    }
                }
            }
            // Refreshes the type label for every path. The Add case already set it, so there it is
            // simply written again.
            labComplaintType.Text = ComplaintType.GetFieldText();
        }

        /// <summary>
        /// 新增投诉时设置弱联动
        /// </summary>
        public void SetOrderComplaint(OrderInfo orderInfo)
        {
            // A null order or an empty Id returns at once, leaving the form exactly as it was.
            if (orderInfo == null || string.IsNullOrEmpty(orderInfo.Id))
                return;

            // Switches the label to the waybill caption, puts the order Id in the waybill box, and
            // selects the problem category by its display text.
            lblOrderOrWaybill.Text = "运单号";
            txtWaybillNo.Text = orderInfo.Id;
            cmbBigProblem.Text = "投退件内容";
            txtCustomerName.Text = orderInfo.SenderName;
            // The radio index is set to 1 only when the sender name contains the honorific.
            // Otherwise the current selection is not reset.
            if (!string.IsNullOrEmpty(orderInfo.SenderName) && orderInfo.SenderName.Contains("先生"))
            {
                rgSex.SelectedIndex = 1;//是先生
            }
            txtTelephone.Text = orderInfo.SenderMobile;
            // Province, city, county and detail address are joined with no separator, and null
            // parts become empty under C# string concatenation. Example: "ProvA", "CityB", null
            // and "Road 1" give "ProvACityBRoad 1".
            txtSendAddress.Text = orderInfo.SenderProvName + orderInfo.SenderCityName + orderInfo.SenderCountyName + orderInfo.SenderAddress;
            txtReceiveAddress.Text = orderInfo.RecipientProvName + orderInfo.RecipientCityName + orderInfo.RecipientCountyName + orderInfo.RecipientAddress;
        }
    }
}
