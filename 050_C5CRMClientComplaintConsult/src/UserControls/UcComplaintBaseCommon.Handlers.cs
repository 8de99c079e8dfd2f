/*
 * Wires the complaint form's buttons, combo boxes and station pickers to the shared complaint
 * logic and to subscribers outside the control. Button clicks either call the control's workflow
 * methods directly or raise events such as BtnSaveData and DoGetCustomerOtherPhone, leaving the
 * work to subscribers. Waybill and trace data come in through the public Set methods, which turn
 * organization and district codes into names and keep the resolved organization row in each
 * station box's Tag. Picks from the autocomplete station boxes store the same Text and Tag pair
 * while their triggers are switched off. The combo handlers adjust labels, widths and dependent
 * lists as values change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core.Utility;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Contract.Events;
using C5.CRM.Client.Common.KeyCode;
using C5.Mdm.Client.Service;
using C5.Mdm.Constants;
using System.Collections.Generic;
using System;
using C5.CRM.Client.Service.Model;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using ICONST = C5.CRM.Client.ComplaintConsult.Constant;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors.Controls;
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// 获取客户其他电话触发事件
        /// </summary>
        public event Action DoGetCustomerOtherPhone;
        /// <summary>
        /// 获取客户名称触发
        /// </summary>
        private void OnDoGetCustomerName()
        {
            // Invokes anq only when it is non-null, so with nothing assigned the call does
            // nothing.
            if (anq != null)
                anq();
        }

        /// <summary>
        /// 获取客户电话触发
        /// </summary>
        private void OnDoGetCustomerPhone()
        {
            // Same guard as above: anr is invoked only when it is non-null.
            if (anr != null)
                anr();
        }

        private void btnAddOtherPhone_Click(object sender, EventArgs e)
        {
            // The add-other-phone button does no work itself; it only raises
            // DoGetCustomerOtherPhone to subscribers.
            OnDoGetCustomerOtherPhone();
        }

        private void OnDoGetCustomerOtherPhone()
        {
            // With no subscriber attached, the click is silently ignored.
            if (DoGetCustomerOtherPhone != null)
            {
                DoGetCustomerOtherPhone();
            }
        }

        /// <summary>
        /// 选择运单成功触发事件
        /// </summary>
        public event Action<string> DoSelectBillEvent;

        /// <summary>
        /// 运单选择成功触发
        /// </summary>
        /// <param name="waybillNo"></param>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            // Passes the chosen waybill number unchanged to every subscriber; with none attached
            // nothing happens.
            if (DoSelectBillEvent != null)
                DoSelectBillEvent(waybillNo);
        }
        private void cbbMsgContent_EditValueChanged(object sender, EventArgs e)
        {
            // Appends rather than replaces: with content "A" and a picked phrase "B" the text
            // becomes "AB", and a null EditValue appends an empty string, leaving the text
            // unchanged.
            txtComplaintContent.Text += (cbbMsgContent.EditValue == null ? string.Empty : cbbMsgContent.EditValue.ToString());
        }

        private void chkDuty_CheckedChanged(object sender, EventArgs e)
        {
            // The responsible-organization label is red while the box is unchecked and black once
            // it is checked.
            if (!chkDuty.Checked)
            {
                lbDutyOrgCode.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbDutyOrgCode.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 设置派送网点信息
        /// </summary>
        /// <param name="queryInfo">运输监控明细信息</param>
        public void SetSendStation(JgServiceTraceResponceInfo queryInfo)
        {
            try
            {
                // Text and Tag are both cleared first, so an unknown code leaves an empty station
                // instead of the previous one.
                autotxtSendStation.Text = null;
                autotxtSendStation.Tag = null;
                //根据上报的组织编码获取组织名称
                var drvSendStation = OrgDataService.FindOrgByCode(queryInfo.OpOrgCode);
                if (drvSendStation != null)
                {
                    autotxtSendStation.Text = drvSendStation[ICONST.ORG_NAME] as string;
                    // Tag keeps the whole organization row alongside the displayed name, the same
                    // pair the picker handlers below store.
                    autotxtSendStation.Tag = drvSendStation;
                }
            }
            catch (Exception ex)
            {
                // A null queryInfo or a failed lookup ends here and is reported through the common
                // UI handler rather than thrown to the caller.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置运单上的派送地址和上报网点信息
        /// </summary>
        /// <param name="baseinfos">运单信息</param>
        public void SetSendAddressAndSourceStation(IList<JgExpWaybillDigestDisplayInfo> baseinfos)
        {
            try
            {
                // A null or empty list returns before any field is cleared, so the values already
                // shown stay in place.
                if (baseinfos == null || baseinfos.Count == 0)
                    return;
                txtSendAddress.Text = null;
                autotxtSendStation.Text = null;
                autotxtSendStation.Tag = null;
                DataRowView drv = null;
                labRegisterNoticeInfo.Text = string.Empty;
                labAppointmentDelivery.Text = string.Empty;

                // Only the first waybill in the list is used; both addresses are built from it as
                // province, city, district and detail on four separate lines.
                var waybillInfo = baseinfos[0];
                // If the first entry is null, the send address and station stay cleared, but the
                // receive address keeps its old value because it is not cleared above.
                if (waybillInfo != null)
                {
                    //是否登记通知/预约派送
                    if (this.UsePosition == UsePosition.ReviewRegHeader && ComplaintType == ComplaintType.WayBillComplaint)
                    {
                        // Registration-notice text, appointment time and ProductType are set only
                        // in the review header for waybill complaints; elsewhere both labels stay
                        // empty from the clearing above.
                        labRegisterNoticeInfo.Text = CommonDataService.FindEffectiveTypeName(waybillInfo.EffectiveTypeCode);
                        if (!string.IsNullOrEmpty(waybillInfo.LimitTime))
                        {
                            // The appointment label is filled only when LimitTime has text, as the
                            // fixed prefix followed by that time.
                            labAppointmentDelivery.Text = "预约时间:" + waybillInfo.LimitTime;
                        }
                        ProductType = waybillInfo.EffectiveTypeCode;
                    }
                    //如果网点不为空，根据上报的网点编码获取网点名称
                    if (!string.IsNullOrEmpty(waybillInfo.BillSourceOrgCode))
                    {
                        // The source station is looked up only when BillSourceOrgCode has text.
                        drv = OrgDataService.FindOrgByCode(waybillInfo.BillSourceOrgCode);

                        if (drv != null)
                        {
                            // When the source station code resolves to no organization, the
                            // station stays empty and both addresses are still filled below.
                            autotxtSendStation.Text = drv[ICONST.ORG_NAME] as string;
                            autotxtSendStation.Tag = drv;
                        }
                    }
                    //给寄件人地址赋值
                    txtSendAddress.Text = DistrictService.FindProvinceNameByCode(waybillInfo.SenderProvinceCode)
                        + Environment.NewLine + DistrictService.FindCityNameByCode(waybillInfo.SenderCityCode)
                         + Environment.NewLine + DistrictService.FindDistrictNameByCode(waybillInfo.SenderTownCode)
                        + Environment.NewLine + waybillInfo.SenderApp;

                    //给收件人地址赋值
                    txtReceiveAddress.Text = DistrictService.FindProvinceNameByCode(waybillInfo.ReceiverProvinceCode)
                        + Environment.NewLine + DistrictService.FindCityNameByCode(waybillInfo.ReceiverCityCode)
                         + Environment.NewLine + DistrictService.FindDistrictNameByCode(waybillInfo.ReceiverTownCode)
                        + Environment.NewLine + waybillInfo.ReceiverApp;
                }
            }
            catch (Exception ex)
            {
                // Lookup failures are reported by the common handler, and whatever fields were set
                // before the failure keep their values.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置责任单位
        /// </summary>
        /// <param name="queryInfo">运输监控明细信息</param>
        public void SetDutyStation(JgServiceTraceResponceInfo queryInfo)
        {
            try
            {
                // Mirrors SetSendStation, but fills the responsible-station box from the same
                // trace OpOrgCode.
                autotxtDutyStation.Text = null;
                autotxtDutyStation.Tag = null;
                //根据上报的组织编码获取组织名称
                var drv = OrgDataService.FindOrgByCode(queryInfo.OpOrgCode);
                if (drv != null)
                {
                    autotxtDutyStation.Text = drv[ICONST.ORG_NAME] as string;
                    autotxtDutyStation.Tag = drv;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 隐藏投诉信息详情
        /// </summary>
        private void HideComplaintContent()
        {
            // Makes the editable complaint-detail fields read-only and hides the related-station
            // bar, so the form can only be viewed.
            txtOtherPhone.Properties.ReadOnly = true;
            cmbBigProblem.Properties.ReadOnly = true;
            cmbSmallProblem.Properties.ReadOnly = true;
            cmbComplaintSource.Properties.ReadOnly = true;
            cmbPriorLevel.Properties.ReadOnly = true;
            cbbMsgContent.Properties.ReadOnly = true;
            autoOfficeCode.Properties.ReadOnly = true;
            txtWaybillNo.Properties.ReadOnly = true;
            txtRegisterCode.Properties.ReadOnly = true;
            txtCustomerName.Properties.ReadOnly = true;
            txtTelephone.Properties.ReadOnly = true;
            autotxtSendStation.Properties.ReadOnly = true;
            autotxtDutyStation.Properties.ReadOnly = true;
            txtSendAddress.Properties.ReadOnly = true;
            txtReceiveAddress.Properties.ReadOnly = true;
            txtOrderCode.Properties.ReadOnly = true;
            txtComplaintContent.Properties.ReadOnly = true;
            txtRemark.Properties.ReadOnly = true;
            btnLoadBill.Enabled = true;
            ucComplaintRelatedStation1.HideBarManager();
            txtGoodsValue.Properties.ReadOnly = true;
            txtReceiverName.Properties.ReadOnly = true;
            txtReceiverTel.Properties.ReadOnly = true;
            cbbGoodsName.Properties.ReadOnly = true;
        }



        /// <summary>
        /// 绑定常用语言
        /// </summary>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            // The phrase list is scoped by the signed-in user's station and the given level.
            CrmComboBoxHelper.InitOftenLanguageConfig(cbbMsgContent, AuthManager.AuthUserInfo.StationId, oftenlevel);
        }

        public event Action BtnSaveData;

        /// <summary>
        /// 保存动作触发
        /// </summary>
        private void OnBtnSaveData()
        {
            // Subscribers do the actual saving; with none attached, the save button does nothing.
            if (BtnSaveData != null)
                BtnSaveData();
        }


        /// <summary>
        /// 重置按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset runs only when the user answers Yes; any other answer leaves the form
            // untouched.
            if (CommonUI.ShowQuestionMessageBox("确认要重置吗？") == DialogResult.Yes)
                Reset();
        }

        /// <summary>
        /// 保存按钮点击出发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button is disabled while save subscribers run and re-enabled only after they all
            // return; if one throws, the line that re-enables it is not reached.
            btnSave.Enabled = false;
            OnBtnSaveData();
            btnSave.Enabled = true;
        }

        /// <summary>
        /// 编辑按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // After EditData, the button is re-enabled only when the control is in Edit status;
            // any other status leaves it disabled.
            btnEdit.Enabled = false;
            EditData();
            if (EditStatus == C5.CRM.Client.ComplaintConsult.UserControls.EditStatus.Edit)
            {
                btnEdit.Enabled = true;
            }
        }


        /// <summary>
        /// 投诉录音查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListenRecord_Click(object sender, EventArgs e)
        {
            // Opens the recording query for the current ComplaintProblemInfo.
            FrmRecordingQuery recordInfo = new FrmRecordingQuery(ComplaintProblemInfo);
            recordInfo.ShowEdit();
        }


        /// <summary>
        /// 认领按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClaim_Click(object sender, EventArgs e)
        {
            // Claim, like the other workflow buttons below, is called directly with no checks in
            // the handler.
            Claim();

        }

        /// <summary>
        /// 纠正错误按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnErrorCorrect_Click(object sender, EventArgs e)
        {
            // The correction workflow runs entirely inside ErrorCorrect.
            ErrorCorrect();
        }

        /// <summary>
        /// 重新投诉按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReComplaint_Click(object sender, EventArgs e)
        {
            // The re-complaint workflow runs entirely inside ReComplaint.
            ReComplaint();
        }

        /// <summary>
        /// 申核按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerify_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 驳回按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReject_Click(object sender, EventArgs e)
        {
            // The rejection workflow runs entirely inside Reject.
            Reject();
        }

        /// <summary>
        /// 撤销按钮点击触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepeal_Click(object sender, EventArgs e)
        {
            // The cancellation workflow runs entirely inside Repeal.
            Repeal();
        }

        /// <summary>
        /// 投诉来源更改触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbComplaintSource_EditValueChanged(object sender, EventArgs e)
        {
            // Any source whose text contains 运单 shows the label "运单"; everything else, including
            // an empty source, shows "订单/运单".
            if (cmbComplaintSource.Text.Contains("运单"))
                this.lblOrderOrWaybill.Text = "运单";
            else
                lblOrderOrWaybill.Text = "订单/运单";
        }

        /// <summary>
        /// 投诉类别更改触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The big-problem text is checked before the source: with 索取签回单 the add-waybill button
            // is hidden and the waybill box is 100 wide. Otherwise the box is 75 wide, the button
            // is shown, and the label follows the same source rule as above.
            if (cmbBigProblem.Text.Contains("索取签回单"))
            {
                txtWaybillNo.Size = new System.Drawing.Size(100, 20);
                btnAddWayBill.Visible = false;
                this.lblOrderOrWaybill.Text = "运单";
            }
            else if (cmbComplaintSource.Text.Contains("运单"))
            {
                this.lblOrderOrWaybill.Text = "运单";

                txtWaybillNo.Size = new System.Drawing.Size(75, 20);
                btnAddWayBill.Visible = true;
            }
            else
            {
                txtWaybillNo.Size = new System.Drawing.Size(75, 20);
                btnAddWayBill.Visible = true;
                lblOrderOrWaybill.Text = "订单/运单";
            }
            // The small-problem list is rebuilt only when EditValue holds an int, that is, after
            // a real big-problem selection.
            if (cmbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }

        /// <summary>
        /// 受理网点控件单选触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoOfficeCode_ItemSelected(object obj)
        {
            // Selections that are not data rows are ignored, leaving Text and Tag unchanged.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Triggers on all three station boxes are switched off while Text is set in code
                // and switched back on afterwards; an exception in between would leave them off.
                SetTriggersState(false);
                autoOfficeCode.Text = drv[ICONST.ORG_NAME] as string;
                autoOfficeCode.Tag = drv;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 派送网点单选触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void autotxtSendStation_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Same pattern as the office box: the name goes into Text and the full row into
                // Tag.
                SetTriggersState(false);
                autotxtSendStation.Text = drv[ICONST.ORG_NAME] as string;
                autotxtSendStation.Tag = drv;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 责任网点单选触发事件
        /// </summary>
        /// <param name="obj"></param>
        private void autotxtDutyStation_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Same pattern again, here for the responsible station.
                SetTriggersState(false);
                autotxtDutyStation.Text = drv[ICONST.ORG_NAME] as string;
                autotxtDutyStation.Tag = drv;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Toggles all three autocomplete boxes together, so one call covers whichever box is being
        /// set.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            autotxtSendStation.TriggersEnabled = state;
            autotxtDutyStation.TriggersEnabled = state;
            autoOfficeCode.TriggersEnabled = state;
        }

        /// <summary>
        /// 绑定商品类型
        /// </summary>
        private void InitGoodsType()
        {
            try
            {
                // Columns are cleared first so that repeated calls do not stack duplicate column
                // definitions.
                cbbGoodsName.Properties.NullText = String.Empty;
                cbbGoodsName.Properties.Columns.Clear();
                // DataTable.Copy gives the combo its own table, so changes made through the
                // binding do not touch the table the service returned.
                System.Data.DataTable goodsType = CrmBaseDataFromService.FindGoodsType().Copy();
                cbbGoodsName.Properties.Columns.Add(new LookUpColumnInfo(GoodsTypeCollection.type, "商品类型"));
                cbbGoodsName.Properties.ValueMember = GoodsTypeCollection.type_code;
                cbbGoodsName.Properties.DisplayMember = GoodsTypeCollection.type;
                cbbGoodsName.Properties.DataSource = goodsType;
                // Selects the first goods type by default.
                cbbGoodsName.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                // On failure the combo is left unbound instead of keeping a half-configured
                // source.
                cbbGoodsName.Properties.DataSource = null;
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 报错
        /// </summary>
        /// <param name="control"></param>
        private void SetError(Control control, string error)
        {
            // Shows the message first, then moves focus to the offending control; text editors
            // also get their content selected so the user can type over it.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
                (control as TextEdit).SelectAll();
        }
        
    }
}
