/*
 * Event handlers and helpers for a complaint-entry user control. A waybill number typed into
 * txtWaybillNo is checked by ValidateWaybillNo, then handed to the host through DoSelectBillEvent.
 * The buttons for customer name and phones, and the save button, only raise events, so the host
 * does the lookup or save and may call back into SetCustomerName, SetCustomerPhone or
 * SetCustomerOtherPhone. The station and address setters resolve org codes with OrgDataService and
 * keep the found DataRowView in each box's Tag beside its display name. Each custom event stores
 * its handlers in its own private delegate field, and each On... method calls that field only when
 * it is not null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Service;
using DevExpress.XtraEditors.Controls;
using NORRAREL.SecurityCenter.Core;
using System.Linq.Expressions;
using C5.CRM.Common;
using C5.CRM.Client.ComplaintConsult.ServiceProxy;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTTSComplaintBase : UcBaseControl
    {
        /// <summary>
        /// 确认运单号是否填写正确
        /// </summary>
        bool ValidateWaybillNo()
        {
            // Filled by the barcode validator through the ref argument and shown to the user when
            // validation fails.
            var errmsg = "";
            // Only a null or empty string is caught here, so whitespace-only text goes on to the
            // later checks.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            // Text is trimmed and upper-cased first, so "jd123" and " JD123" both pass at once
            // without the barcode check below.
            if (txtWaybillNo.Text.Trim().ToUpper().StartsWith("JD"))
            {
                return true;
            }
            // This compares the raw text with no trim or case change, so only that exact
            // nine-character value is rejected here.
            if (txtWaybillNo.Text == "888888888")
            {
                CommonUI.ShowNoticeMessageBox("据客代维-3.8L-2级(修改单号)验证方法：单号前缀为888");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            // The value is trimmed and upper-cased before validation, the same form that is later
            // passed to DoSelectBillEvent.
            if (!Mdm.Client.Service.BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), Mdm.Service.Contract.BarCodeType.WayBill, ref errmsg))
            {
                CommonUI.ShowNoticeMessageBox(errmsg);
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            // The button reuses the Enter-key path with a null sender and a synthetic Enter key,
            // so clicking and pressing Enter run the same validation and event.
            txtWaybillNo_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                if (!ValidateWaybillNo())
                {
                    return;
                }
                // Whitespace-only text that passed validation is sent as null; any other text is
                // sent trimmed and upper-cased, for example " jd12 " becomes "JD12".
                OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());

            }
        }
        /// <summary>
        /// 获取客户姓名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddName_Click(object sender, EventArgs e)
        {
            OnDoGetCustomerName();
        }

        /// <summary>
        /// 获取客户号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPhone_Click(object sender, EventArgs e)
        {
            OnDoGetCustomerPhone();
        }
        /// <summary>
        /// 设置客户姓名
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerName(CustomerCallInfo customerCallInfo)
        {
            txtCustomerName.Text = customerCallInfo.CusName;
            // An empty or null Sex selects index 0, the same index as the value "男"; any other
            // non-empty value selects index 1.
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
            }
            else
            {
                rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
            }
        }
        /// <summary>
        /// 设置客户手机
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerPhone(CustomerCallInfo customerCallInfo)
        {
            txtTelephone.Text = customerCallInfo.Mobilephone;
        }
        /// <summary>
        /// 设置客户座机
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerOtherPhone(CustomerCallInfo customerCallInfo)
        {
            txtOtherPhone.Text = customerCallInfo.Phone;
        }

        //获取客户姓名委托
        public event Action DoGetCustomerName
        {
            // Handlers are kept in a private delegate field rather than a compiler-generated one,
            // and OnDoGetCustomerName invokes that field.
            add { alx += value; }
            remove { alx -= value; }
        }

        //获取客户手机事件委托
        public event Action DoGetCustomerPhone
        {
            add { aly += value; }
            remove { aly -= value; }
        }

        public event Action DoGetCustomerOtherPhone
        {
            add { alz += value; }
            remove { alz -= value; }
        }

        private void OnDoGetCustomerName()
        {
            // With no handler attached the button click does nothing.
            if (alx != null)
            {
                alx();
            }
        }

        private void OnDoGetCustomerPhone()
        {
            if (aly != null)
            {
                aly();
            }
        }

        private void btnAddOtherPhone_Click(object sender, EventArgs e)
        {
            OnDoGetCustomerOtherPhone();
        }

        private void OnDoGetCustomerOtherPhone()
        {
            if (alz != null)
            {
                alz();
            }
        }

        public event Action<string> DoSelectBillEvent
        {
            add { ama += value; }
            remove { ama -= value; }
        }

        private void OnDoSelectBillEvent(string waybillNo)
        {
            if (ama != null)
            {
                ama(waybillNo);
            }
        }
        /// <summary>
        /// 常用语填充到问题描述处
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbMsgContent_EditValueChanged(object sender, EventArgs e)
        {
            // The selected phrase is appended and does not replace the text, so text "A" plus
            // phrase "B" gives "AB", and each new selection appends again; a null EditValue
            // appends nothing.
            txtComplaintContent.Text = txtComplaintContent.Text +
                (cbbMsgContent.EditValue == null ? string.Empty : cbbMsgContent.EditValue.ToString());
        }

        /// <summary>
        /// 值班站标签颜色随勾选状态切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDuty_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the label in black and unchecked shows it in red.
            if (chkDuty.Checked)
            {
                lbDutyOrgCode.ForeColor = Color.Black;
            }
            else
            {
                lbDutyOrgCode.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 设置发件站点
        /// </summary>
        /// <param name="queryInfo"></param>
        public void SetSendStation(WaybillTraceQueryInfo queryInfo)
        {
            // Both fields are cleared first, so a code that is not found leaves the box empty
            // rather than showing a previous station.
            autotxtSendStation.Text = null;
            autotxtSendStation.Tag = null;
            // The row is kept in Tag so later code can read the whole org record, not just the
            // Name column shown as text.
            DataRowView callStation = OrgDataService.FindOrgByCode(queryInfo.OrgCode);
            if (callStation == null) { return; }
            autotxtSendStation.Text = callStation["Name"] as string;
            autotxtSendStation.Tag = callStation;
        }
        /// <summary>
        /// 设置发件地址和发件站点
        /// </summary>
        /// <param name="baseinfos"></param>
        public void SetSendAddressAndSourceStation(IList<JgExpWaybillDigestDisplayInfo> baseinfos)
        {
            // txtReceiveAddress is not cleared here, so with a null or empty list it keeps
            // whatever text it had before.
            txtSendAddress.Text = null;
            autotxtSendStation.Text = null;
            autotxtSendStation.Tag = null;
            DataRowView callStation = null;
            if (baseinfos != null && baseinfos.Count > 0)
            {
                // Only the first entry of the list is used; any further entries are ignored.
                JgExpWaybillDigestDisplayInfo info = baseinfos[0];
                if (!string.IsNullOrEmpty(info.SourceOrgCode))
                {
                    callStation = OrgDataService.FindOrgByCode(info.SourceOrgCode);
                    // If the source org code is not found, the send station stays cleared while
                    // the send and receive addresses are still filled below.
                    if (callStation != null)
                    {
                        autotxtSendStation.Text = callStation["Name"] as string;
                        autotxtSendStation.Tag = callStation;
                    }
                }
                txtSendAddress.Text = info.SenderDetailAddress;
                // The four parts are always joined with "-", so a null part leaves an empty
                // segment, for example "P--D-App".
                txtReceiveAddress.Text = info.DesProvName + "-" + info.DesCityName + "-" + info.DesCountryName + "-" + info.ReceiverApp;
            }
        }
        /// <summary>
        /// 设置值班站点
        /// </summary>
        /// <param name="queryInfo"></param>
        public void SetDutyStation(WaybillTraceQueryInfo queryInfo)
        {
            // Same clear-then-lookup steps as SetSendStation, but applied to the duty station box.
            autotxtDutyStation.Text = null;
            autotxtDutyStation.Tag = null;
            DataRowView callStation = OrgDataService.FindOrgByCode(queryInfo.OrgCode);
            if (callStation == null) { return; }
            autotxtDutyStation.Text = callStation["Name"] as string;
            autotxtDutyStation.Tag = callStation;
        }
        /// <summary>
        /// 隐藏投诉内容
        /// </summary>
        void HideComplaintContent()
        {
            // Every listed editor becomes read-only; nothing in this method sets ReadOnly back to
            // false.
            txtOtherPhone.Properties.ReadOnly = true;//客户其他电话
            cmbBigProblem.Properties.ReadOnly = true;//工单-问题件
            cmbSmallProblem.Properties.ReadOnly = true;//诉求类型
            cmbComplaintSource.Properties.ReadOnly = true;//投诉来源
            cbbMsgContent.Properties.ReadOnly = true;//常用问题描述
            autoOfficeCode.Properties.ReadOnly = true;//反馈部门
            txtWaybillNo.Properties.ReadOnly = true;//运单号
            txtRegisterCode.Properties.ReadOnly = true;//登记编号
            txtCustomerName.Properties.ReadOnly = true;//客户姓名
            txtTelephone.Properties.ReadOnly = true;//客户电话
            autotxtSendStation.Properties.ReadOnly = true;//发件站点
            autotxtDutyStation.Properties.ReadOnly = true;//值班站点
            txtSendAddress.Properties.ReadOnly = true;//发件地址
            txtReceiveAddress.Properties.ReadOnly = true;//收件地址
            txtOrderCode.Properties.ReadOnly = true;//投诉工单编号
            txtComplaintContent.Properties.ReadOnly = true;//描述
            txtRemark.Properties.ReadOnly = true;//备注

            // Unlike the fields above, the load button is explicitly left enabled.
            btnLoadBill.Enabled = true;//中转情况
            ucComplaintRelatedStation1.HideBarManager();//关联信息
        }
        /// <summary>
        /// 设置常用语
        /// </summary>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            // The phrase list is loaded for the logged-in user's station and the given level.
            CrmComboBoxHelper.InitOftenLanguageConfig(cbbMsgContent, AuthManager.AuthUserInfo.StationId, oftenlevel);
        }

        public event Action BtnSaveData
        {
            add { amb += value; }
            remove { amb -= value; }
        }
        /// <summary>
        /// 保存
        /// </summary>
        void OnBtnSaveData()
        {
            if (amb != null)
            {
                amb();
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset runs only when the user answers Yes; any other answer leaves all input as it
            // is.
            if (CommonUI.ShowQuestionMessageBox("确定要重置所有选择吗?") == DialogResult.Yes)
            {
                this.Reset();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is left to whatever handler the host attached to BtnSaveData; with none
            // attached the click does nothing.
            OnBtnSaveData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }
        /// <summary>
        /// 听录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListenRecord_Click(object sender, EventArgs e)
        {
            // The current ComplaintProblemInfo is passed to the recording form.
            FrmRecordingQuery frm = new FrmRecordingQuery(ComplaintProblemInfo);
            frm.ShowEdit();
        }
        /// <summary>
        /// 返投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReComplaint_Click(object sender, EventArgs e)
        {
            ReComplaint();
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            Verify();
        }
        /// <summary>
        /// 驳回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReject_Click(object sender, EventArgs e)
        {
            Reject();
        }
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepeal_Click(object sender, EventArgs e)
        {
            Repeal();
        }
        /// <summary>
        /// 问题件改变 选中显示 工单 未选中显示 问题件编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Text containing "问题" sets the label to "工单号" and forces rgLevel to index 1;
            // otherwise only the label changes and rgLevel keeps its current selection.
            if (cmbBigProblem.Text.Contains("问题"))
            {
                lblOrderOrWaybill.Text = "工单号";
                rgLevel.SelectedIndex = 1;
            }
            else
            {
                lblOrderOrWaybill.Text = "问题件编号";
            }
            // The small-problem list is reloaded only when EditValue holds an int.
            if (cmbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }
        /// <summary>
        /// 选择部门
        /// </summary>
        /// <param name="obj"></param>
        private void autoOfficeCode_ItemSelected(object obj)
        {
            // A selection that is not a DataRowView is ignored, leaving Text and Tag unchanged.
            var dataRowview = obj as DataRowView;
            if (dataRowview != null)
            {
                // Triggers on all three autocomplete boxes are turned off while Text and Tag are
                // written and turned on again afterwards.
                SetTriggersState(false);
                this.autoOfficeCode.Text = dataRowview["Name"] as string;
                this.autoOfficeCode.Tag = dataRowview;
                SetTriggersState(true);
            }
        }
        /// <summary>
        /// 自动完成文本框在Selected属性改变时调用[(发件站点)]
        /// </summary>
        /// <param name="obj"></param>
        private void autotxtSendStation_ItemSelected(object obj)
        {
            // Same pattern as the office selection, applied to the send-station box.
            var dataRowview = obj as DataRowView;
            if (dataRowview != null)
            {
                SetTriggersState(false);
                this.autotxtSendStation.Text = dataRowview["Name"] as string;
                this.autotxtSendStation.Tag = dataRowview;
                SetTriggersState(true);
            }
        }
        /// <summary>
        /// 自动完成文本框在Selected属性改变时调用[(值班站点)]
        /// </summary>
        /// <param name="obj"></param>
        private void autotxtDutyStation_ItemSelected(object obj)
        {
            // Same pattern as the office selection, applied to the duty-station box.
            var dataRowview = obj as DataRowView;
            if (dataRowview != null)
            {
                SetTriggersState(false);
                this.autotxtDutyStation.Text = dataRowview["Name"] as string;
                this.autotxtDutyStation.Tag = dataRowview;
                SetTriggersState(true);
            }
        }
        /// <summary>
        /// All three autocomplete boxes get the same value, so enabling after a selection turns on
        /// triggers for every box, whatever their state was before.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            autotxtSendStation.TriggersEnabled = state;
            autotxtDutyStation.TriggersEnabled = state;
            autoOfficeCode.TriggersEnabled = state;
        }
        /// <summary>
        /// 设置错误
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        void SetError(Control control, string error)
        {
            // The message is shown first, then focus moves to the control so the user lands on the
            // field that needs fixing.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            // Text is selected only for text-type controls; any other control just gets focus.
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                (control as TextEdit).SelectAll();
            }
        }
    }
}
