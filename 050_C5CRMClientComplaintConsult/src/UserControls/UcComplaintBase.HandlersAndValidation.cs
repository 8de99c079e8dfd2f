/*
 * Holds the complaint control's event handlers and its input checks. Button clicks forward to
 * Reset, EditData, ReComplaint, Verify, Reject and Repeal, or raise the BtnSaveData event. The
 * three station autocomplete boxes store the picked row in their Tag. ValidationData checks the
 * form fields in a fixed order and stops at the first failure, reporting it through SetError, and
 * it uses those Tag values to tell a picked station from typed text. The big-problem selection
 * switches the waybill field between waybill and order-number mode, and the same text test decides
 * which waybill rule ValidationData applies.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Mdm = C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Service;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using System.Drawing;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉基础组件
    /// </summary>
    public partial class UcComplaintBase : UcBaseControl
    {
        #region 方法
        /// <summary>
        /// 将投诉内容设为只读
        /// </summary>
        private void HideComplaintContent()
        {
            // Only ReadOnly is set, so the fields keep showing their values and can still be
            // selected and copied; the related-station control hides its bar manager as well.
            this.txtOtherPhone.Properties.ReadOnly = true;
            this.cmbBigProblem.Properties.ReadOnly = true;
            this.cmbSmallProblem.Properties.ReadOnly = true;
            this.cmbComplaintSource.Properties.ReadOnly = true;
            this.cbbMsgContent.Properties.ReadOnly = true;
            this.autoOfficeCode.Properties.ReadOnly = true;
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtRegisterCode.Properties.ReadOnly = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtTelephone.Properties.ReadOnly = true;
            this.autotxtSendStation.Properties.ReadOnly = true;
            this.autotxtDutyStation.Properties.ReadOnly = true;
            this.txtSendAddress.Properties.ReadOnly = true;
            this.txtReceiveAddress.Properties.ReadOnly = true;
            this.txtOrderCode.Properties.ReadOnly = true;
            this.txtComplaintContent.Properties.ReadOnly = true;
            this.txtRemark.Properties.ReadOnly = true;
            this.btnLoadBill.Enabled = true;
            ucComplaintRelatedStation1.HideBarManager();
        }

        /// <summary>
        /// 绑定常用语下拉框（工作站级）
        /// </summary>
        /// <param name="oftenlevel">常用语级别</param>
        public void BindOftenLanguageConfig(int oftenlevel)
        {
            // The phrase list is filtered by the logged-in user's station id together with the
            // level the caller passes.
            CrmComboBoxHelper.InitOftenLanguageConfig(this.cbbMsgContent, AuthManager.AuthUserInfo.StationId, oftenlevel);
        }

        #endregion

        #region 事件
        /// <summary>
        /// 事件 - 保存数据
        /// </summary>
        public event Action BtnSaveData
        {
            // Subscribers are combined into the aih delegate, which OnBtnSaveData later invokes.
            add { aih += value; }
            remove { aih -= value; }
        }
        /// <summary>
        /// 触发事件 - 保存保存数据
        /// </summary>
        private void OnBtnSaveData()
        {
            // With no subscriber nothing happens, so clicking save does nothing unless a host has
            // attached a handler.
            if (aih != null)
            {
                aih();
            }
        }

        /// <summary>
        /// 方法 - 复位
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset runs only when the user answers Yes; any other answer, including closing the
            // box, leaves the edits in place.
            var dr = CommonUI.ShowQuestionMessageBox("是否要恢复到修改前？");
            if (dr != DialogResult.Yes)
                return;
            Reset();
        }

        /// <summary>
        /// 方法 - 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The save click does no checking of its own; it only raises BtnSaveData.
            OnBtnSaveData();
        }

        /// <summary>
        /// 方法 - 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// 方法 - 查看录音
        /// </summary>
        private void btnListenRecord_Click(object sender, EventArgs e)
        {
            // The recording query opens for the current ComplaintProblemInfo.
            FrmRecordingQuery frmRecordingQuery = new FrmRecordingQuery(ComplaintProblemInfo);
            frmRecordingQuery.ShowEdit();
        }

        /// <summary>
        /// 方法 - 重新投诉
        /// </summary>
        private void btnReComplaint_Click(object sender, EventArgs e)
        {
            ReComplaint();
        }

        /// <summary>
        /// 方法 - 核实结果合格
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            Verify();
        }

        /// <summary>
        /// 方法 - 核实结果不合格
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            Reject();
        }

        /// <summary>
        /// 方法 - 投诉撤销
        /// </summary>
        private void btnRepeal_Click(object sender, EventArgs e)
        {
            Repeal();
        }

        /// <summary>
        /// 方法 - 大类型修改时，申请重大风险下拉框默认选中
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The test is a substring match on the displayed text, so any big-problem name
            // containing the phrase switches the field to order-number mode; ValidationData
            // repeats the same test.
            if (this.cmbBigProblem.Text.Contains("申请重大风险"))
            {
                // In order-number mode the box widens from 75 to 100 because the add-waybill
                // button is hidden, and rgLevel is set to index 1.
                txtWaybillNo.Size = new Size(100, 20);
                btnAddWayBill.Visible = false;
                lblOrderOrWaybill.Text = "订单号";
                rgLevel.SelectedIndex = 1;
            }
            else
            {
                // Switching back restores the width, the button and the label but leaves rgLevel
                // at whatever index it holds.
                txtWaybillNo.Size = new Size(75, 20);
                btnAddWayBill.Visible = true;
                lblOrderOrWaybill.Text = "运单号";
            }
            // The small-problem list is rebuilt only when EditValue holds an int, that is, after
            // a real big-problem selection.
            if (cmbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }

        private void autoOfficeCode_ItemSelected(object obj)
        {
            // Anything other than a DataRowView, including null, is ignored and leaves Text and
            // Tag unchanged.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Triggers on all three station boxes are turned off while the chosen CODE is
                // written to Text, then turned back on, so the programmatic text change runs with
                // triggers disabled.
                SetTriggersState(false);
                this.autoOfficeCode.Text = dr["CODE"] as string;
                // The stored row is what ValidationData later checks: a null Tag counts as no
                // valid station picked.
                this.autoOfficeCode.Tag = dr;
                SetTriggersState(true);
            }
            return;
        }

        private void autotxtSendStation_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                SetTriggersState(false);
                this.autotxtSendStation.Text = dr["CODE"] as string;
                this.autotxtSendStation.Tag = dr;
                SetTriggersState(true);
            }
            return;
        }

        private void autotxtDutyStation_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                SetTriggersState(false);
                this.autotxtDutyStation.Text = dr["CODE"] as string;
                this.autotxtDutyStation.Tag = dr;
                SetTriggersState(true);
            }
            return;
        }

        #endregion

        /// <summary>
        /// Toggles the triggers of all three station boxes together, not just the one being set.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.autotxtSendStation.TriggersEnabled = state;
            this.autotxtDutyStation.TriggersEnabled = state;
            this.autoOfficeCode.TriggersEnabled = state;
        }

        /// <summary>
        /// 提示错误信息并定位到对应控件
        /// </summary>
        private void SetError(Control control,string error)
        {
            // The message box comes first, and the field is focused after it closes. Text-based
            // editors also get their text selected so the user can retype it directly.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if ((control is AutoCompleteTextBox) 
                || (control is TextEdit))
            {
                ((TextEdit)control).SelectAll();
            }

        }
        /// <summary>
        /// 数据基本验证
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidationData()
        {
            // The checks run top to bottom and return false at the first failure, so at most one
            // message is shown per call; the result is true only if every check passes.
            errorProvider1.Clear();
            // The ValidateTel, ValidateTelCanEmpty and Vaildate helpers fill errorMsg through ref,
            // and that text becomes the message shown.
            string errorMsg = string.Empty;

            if (string.IsNullOrEmpty(this.txtCustomerName.Text))
            {
                SetError(this.txtCustomerName, "客户姓名不能为空");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtTelephone.Text))
            {
                SetError(this.txtTelephone, "联系电话不能为空");
                return false;
            }
            //电话有效性验证
            if (!ValidationHelper.ValidateTel(this.txtTelephone.Text, ref errorMsg))
            {
                SetError(this.txtTelephone, errorMsg);
                return false;
            }

            //其他电话有效性验证
            if (!ValidationHelper.ValidateTelCanEmpty(this.txtOtherPhone.Text, ref errorMsg))
            {
                SetError(this.txtOtherPhone, errorMsg);
                return false;
            }

            //大类问题类型有效性验证
            if (string.IsNullOrEmpty(this.cmbBigProblem.Text))
            {
                SetError(this.cmbBigProblem, "大类问题不能为空");
                return false;
            }
          
            //小类问题类型有效性验证
            if (string.IsNullOrEmpty(this.cmbSmallProblem.Text))
            {
                SetError(this.cmbSmallProblem, "小类问题不能为空");
                return false;
            }

            //投诉来源有效性验证
            if (string.IsNullOrEmpty(this.cmbComplaintSource.Text))
            {
                SetError(this.cmbComplaintSource, "投诉来源不能为空");
                return false;
            }

            
            // In order-number mode the number must be non-blank. After trimming and upper-casing
            // it must start with the letter O, so " o123 " passes as "O123".
            if (this.cmbBigProblem.Text.Contains("申请重大风险"))
            {
                //运单号有效性验证
                if (string.IsNullOrEmpty(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper()))
                {
                    SetError(this.txtWaybillNo, "订单号不能为空");
                    return false;
                }
                //运单号有效性验证
                if (!this.txtWaybillNo.Text.Trim().ToUpper().StartsWith("O"))
                {
                    SetError(this.txtWaybillNo, "申请重大风险投诉时,单号必须以0开头");
                    return false;
                }
            }
            else
            {
                //运单号有效性验证
                if (!Mdm.Client.Service.BarcodeHelper.Vaildate(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.NO, ref errorMsg))
                {
                    SetError(this.txtWaybillNo, errorMsg);
                    return false;
                }
                
            }

            // The order code is required only while the box is visible.
            if (this.txtOrderCode.Visible)
            {
                //订单号有效性验证
                if (string.IsNullOrEmpty(string.IsNullOrWhiteSpace(this.txtOrderCode.Text) ? null : this.txtOrderCode.Text.Trim().ToUpper()))
                {
                    SetError(this.txtOrderCode, "订单号不能为空");
                    return false;
                }
            }


            // The problem station is checked only when its box is both visible and enabled, and it
            // fails whenever no row has been stored in Tag.
            if (this.autoOfficeCode.Visible && this.autoOfficeCode.Enabled && (this.autoOfficeCode.Tag == null))
            {
                //问题工作站有效性验证:信息不存在；
                SetError(this.autoOfficeCode, "问题工作站不正确");
                return false;
            }
            // The send station is always required. A null Tag with typed text reports an invalid
            // station, and a null Tag with empty text reports a missing one.
            if (this.autotxtSendStation.Tag == null)
            {
                //发运工作站有效性验证:信息不存在；必填
                if (!string.IsNullOrEmpty(this.autotxtSendStation.Text))
                {
                    SetError(this.autotxtSendStation, "发运工作站不正确");
                }
                else
                {
                    SetError(this.autotxtSendStation, "发运工作站不能为空");
                }
                return false;
            }

            // When chkDuty is checked the duty station check is skipped entirely; otherwise it
            // follows the same two messages as the send station.
            if (!this.chkDuty.Checked&& (this.autotxtDutyStation.Tag == null))
            {
                //责任网点有效性验证:信息不存在；手动输入时是必填查询没有不保存
                if (!string.IsNullOrEmpty(this.autotxtDutyStation.Text))
                {
                    SetError(this.autotxtDutyStation, "责任网点不正确");
                }
                else
                {
                    SetError(this.autotxtDutyStation, "责任网点不能为空");
                }
                return false;
            }

            // The comparison is on the displayed codes, so picking the same code, for example
            // "SZ01", in both boxes fails here.
            if (this.autotxtSendStation.Text == this.autotxtDutyStation.Text)
            {
                SetError(this.autotxtDutyStation, "责任网点不能与发运站点相同");
                return false;
            }
            //检测地址有效性
            if (this.ComplaintType != ComplaintType.快递投诉)
            {
                if (!string.IsNullOrEmpty(this.txtSendAddress.Text)
                    && !UtilityHelper.CheckCharLength(this.txtSendAddress.Text, 400))
                {
                    SetError(this.txtSendAddress, "发货地址长度超出400个字符");
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtReceiveAddress.Text))
                {
                    SetError(this.txtReceiveAddress, "收货地址不能为空");
                    return false;
                }
                if (!UtilityHelper.CheckCharLength(this.txtReceiveAddress.Text, 400))
                {
                    SetError(this.txtReceiveAddress, "收货地址长度超出400个字符");
                    return false;
                }
            }
            else if (this.ComplaintType == ComplaintType.快递投诉)
            {
                if (!string.IsNullOrEmpty(this.txtSendAddress.Text)
                    && !UtilityHelper.CheckCharLength(this.txtSendAddress.Text, 400))
                {
                    SetError(this.txtSendAddress, "发货地址长度超出400个字符");
                    return false;
                }
                if (!string.IsNullOrEmpty(this.txtReceiveAddress.Text)
                    && !UtilityHelper.CheckCharLength(this.txtReceiveAddress.Text, 400))
                {
                    SetError(this.txtReceiveAddress, "收货地址长度超出400个字符");
                    return false;
                }
            }

            //投诉内容非空判断
            if (string.IsNullOrEmpty(this.txtComplaintContent.Text))
            {
                SetError(this.txtComplaintContent, "投诉内容不能为空");
                return false;
            }
            // Content is capped at 2000 and the remark at 300, both measured by CheckCharLength; a
            // blank or whitespace-only remark skips its check.
            if (!UtilityHelper.CheckCharLength(this.txtComplaintContent.Text, 2000))
            {
                SetError(this.txtComplaintContent, "投诉内容长度超出2000个字符");
                return false;
            }
            //备注长度有效性验证
            if (!string.IsNullOrWhiteSpace(this.txtRemark.Text)
                && !UtilityHelper.CheckCharLength(this.txtRemark.Text, 300))
            {
                SetError(this.txtRemark, "备注长度超出300个字符");
                return false;
            }

            // Reached only when every check above has passed.
            return true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container from the designer is disposed only on an explicit Dispose call, not
            // from a finalizer, before the base control is released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
