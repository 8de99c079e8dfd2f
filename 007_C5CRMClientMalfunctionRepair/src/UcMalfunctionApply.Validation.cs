/*
 * Drives a fault-report form: it opens or collapses the requirement sections when their check
 * boxes change, keeps the `source` list of selected problem records, validates the form and resets
 * it. `checkEdit_CheckedChanged` first calls `ExpandedGroupBox` to set which section is expanded
 * and which of its inputs are enabled, then adds or removes the matching `SmallProblemInfo` in
 * `source`. `ValidateData` runs its checks in a fixed order and stops at the first failure with a
 * message box. Its section checks apply only to expanded groups and enabled inputs, so the state
 * left by `ExpandedGroupBox` decides which rules are enforced. `btnReset_Click` clears the fields,
 * rebuilds the problem grid and writes prompt strings back into two boxes that `ValidateData`
 * rejects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Core.Information;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using DevExpress.XtraVerticalGrid;
using C5.CRM.Service.MalfunctionRepair.Contract;
using NORRAREL.Framework.Client.DataAccess;
namespace C5.CRM.Client.MalfunctionRepair
{
    public partial class UcMalfunctionApply : UcBaseControl
    {
        /// <summary>
        /// 展开控件对应GroupBox
        /// </summary>
        /// <param name="check"></param>
        public void ExpandedGroupBox(CheckEdit check)
        {

            // The section is chosen by matching the caption text exactly, so a box whose `Text`
            // differs by even one character falls to `default` and no section changes. In each
            // case, checking the box expands the group and enables its inputs. Unchecking it
            // clears the values, collapses the group and disables the inputs.
            switch (check.Text)
            {
                case "2、添加新机构需求":
                    if (check.Checked)
                    {
                        lcgStationAdd.Expanded = true;
                        this.txtExistMobileCount.Enabled = true;
                        this.txtApplyMobileCount.Enabled = true;
                        this.txtOrgAddress.Enabled = true;
                        this.ckeHasGateway.Enabled = true;
                    }
                    else
                    {
                        // Values are cleared before the inputs are disabled, so re-checking the
                        // box later shows empty fields. With the group collapsed and the inputs
                        // disabled, `ValidateData` skips this section entirely, because its checks
                        // require both `Expanded` and `Enabled`.
                        this.txtExistMobileCount.Text = "";
                        this.txtApplyMobileCount.Text = "";
                        this.txtOrgAddress.Text = "";
                        this.ckeHasGateway.Checked = false;
                        lcgStationAdd.Expanded = false;
                        this.txtExistMobileCount.Enabled = false;
                        this.txtApplyMobileCount.Enabled = false;
                        this.txtOrgAddress.Enabled = false;
                        this.ckeHasGateway.Enabled=false;
                    }
                    break;
                case "3、添加坐席需求":
                    if (check.Checked)
                    {
                        lcgDilation.Expanded = true;
                        this.txtAddSeatName.Enabled = true;
                        this.txtAddSeatCode.Enabled = true;
                        this.txtExistSeatsCount.Enabled = true;
                        this.txtAddSeatCount.Enabled = true;
                        this.ckeAddOutLine.Enabled = true;
                        this.ckeOutLineArrive.Enabled = true;
                        this.ckeGatewayPlenty.Enabled = true;
                    }
                    else
                    {
                        // Same reset pattern for the seat section: text boxes are emptied and all
                        // three check boxes are unchecked before the group collapses.
                        this.txtAddSeatName.Text = "";
                        this.txtAddSeatCode.Text = "";
                        this.txtAddSeatCount.Text = "";
                        this.txtExistSeatsCount.Text = "";
                        this.ckeAddOutLine.Checked = false;
                        this.ckeOutLineArrive.Checked = false;
                        this.ckeGatewayPlenty.Checked = false;
                        lcgDilation.Expanded = false;
                        this.txtAddSeatName.Enabled = false;
                        this.txtAddSeatCode.Enabled = false;
                        this.txtExistSeatsCount.Enabled = false;
                        this.txtAddSeatCount.Enabled = false;
                        this.ckeAddOutLine.Enabled=false;
                        this.ckeOutLineArrive.Enabled=false;
                        this.ckeGatewayPlenty.Enabled=false;
                    }
                    break;
                case "4、机构搬迁需求":
                    if (check.Checked)
                    {
                        lcgRelocate.Expanded = true;
                        this.dtRelocate.Enabled = true;
                        this.txtStationAddress.Enabled = true;
                        this.ckeOutLineChange.Enabled = true;
                        this.ckeFindStakeholder.Enabled = true;
                    }
                    else
                    {
                        // The relocation date editor is cleared by setting its `Text` to an empty
                        // string, which makes the required-date check fail if the section is
                        // re-opened without picking a date.
                        this.dtRelocate.Text = "";
                        this.txtStationAddress.Text = "";
                        this.ckeOutLineChange.Checked = false;
                        this.ckeFindStakeholder.Checked = false;
                        lcgRelocate.Expanded = false;
                        this.dtRelocate.Enabled = false;
                        this.txtStationAddress.Enabled = false;
                        this.ckeOutLineChange.Enabled = false;
                        this.ckeFindStakeholder.Enabled = false;
                    }
                    break;
                case "5、机构整合、合并需求":
                    if (check.Checked)
                    {
                        lcgReorganizationMerge.Expanded = true;
                        this.txtStationAddressing.Enabled = true;
                        this.txtMoibleAndSeatsCount.Enabled = true;
                        this.ckeRectify.Enabled = true;
                        this.ckeExistedGateway.Enabled = true;

                    }
                    else
                    {
                        // Clearing the merge section's two check boxes matters because
                        // `ValidateData` requires both to be checked whenever the section is
                        // expanded again.
                        this.txtStationAddressing.Text = "";
                        this.txtMoibleAndSeatsCount.Text = "";
                        this.ckeRectify.Checked = false;
                        this.ckeExistedGateway.Checked = false;
                        lcgReorganizationMerge.Expanded = false;
                        this.txtStationAddressing.Enabled = false;
                        this.txtMoibleAndSeatsCount.Enabled = false;
                        this.ckeRectify.Enabled = false;
                        this.ckeExistedGateway.Enabled = false;
                    }
                    break;
                // Captions not listed above change no section. Their boxes still affect `source`
                // through `checkEdit_CheckedChanged`.
                default:
                    break;
            }
        }

        /// <summary>
        /// 添加当前复选框对应的故障代码到source集合中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = (CheckEdit)sender;
            // Sections are toggled before the lookup, so a box opens or closes its group even when
            // no problem record matches its caption.
            this.ExpandedGroupBox(check);
            // Takes the first record whose `SmallProblemDesc` equals the caption. When none
            // matches, `checkModel` is null and `source` is left unchanged in both branches.
            SmallProblemInfo checkModel = BaseDataService.FindSmallProblem(0).FirstOrDefault(p => p.SmallProblemDesc == check.Text);//当前控件对应的实体model
            // 当前控件为未选中状态时
            if (checkModel != null && (!check.Checked))
            {
                // Removal compares each entry's `SmallProblemid` with the box's `Tag`, not with
                // `checkModel`. `Tag` must therefore hold a boxed `decimal`, or the cast throws
                // `InvalidCastException`.
                for (int i = 0; i < this.source.Count; i++)//遍历存储故障代码集后集合，移除未选中的控件对应的故障代码
                {
                    if (this.source[i].SmallProblemid == (decimal)check.Properties.Tag)
                        this.source.Remove(this.source[i]);
                }
            }
            else if (checkModel != null)
            {
                // This branch runs when the box is checked and a record matched the caption.
                this.source.Add(checkModel);//控件被选中时，添加到集合中
            }
        }

        /// <summary>
        /// 验证电话格式（手机）
        /// </summary>
        /// <param name="phone">电话号码</param>
        /// <returns>true
        ///          false
        /// </returns>
        private bool IsMobilePhone(string phone)
        {
            // An optional prefix `0`, `86` or `17951` is followed by one of the listed three-digit
            // openings and exactly eight more digits. For example, `13812345678` is `138` plus
            // `12345678`, and `8613812345678` also matches. The input is not trimmed here, so
            // surrounding spaces make the match fail.
            string mobilePattern = "^(0|86|17951)?(13[0-9]|15[012356789]|17[678]|18[0-9]|14[57]|19[89])[0-9]{8}$";//手机验证
            return System.Text.RegularExpressions.Regex.IsMatch(phone, mobilePattern);
        }

        /// <summary>
        /// 验证电话格式（固话）
        /// </summary>
        /// <param name="telPhone">固话</param>
        /// <returns>ture
        ///         false
        /// </returns>
        public static bool IsTelPhone(string telPhone)
        {
            // The input is trimmed before matching, so `telPhone` must not be null. Calling `Trim`
            // on null throws `NullReferenceException`.
            telPhone = telPhone.Trim();
            // The pattern allows an optional leading group, either two or three digits in
            // parentheses or three digits and a dash. Next comes an optional area code such as
            // `(010)` or `010-`. The local number has seven or eight digits and does not start
            // with zero, with an optional dash and a one-to-four-digit extension. For example,
            // `010-12345678-123` matches as area code `010-`, number `12345678` and extension
            // `-123`.
            string telPattern = @"^((\(\d{2,3}\))|(\d{3}\-))?(\(0\d{2,3}\)|0\d{2,3}-)?[1-9]\d{6,7}(\-\d{1,4})?$";//电话验证
            return System.Text.RegularExpressions.Regex.IsMatch(telPhone, telPattern);
        }

        /// <summary>
        /// 验证是否为数字
        /// </summary>
        /// <param name="number">要验证的数字</param>
        /// <returns></returns>
        public static bool IsNumber(string number)
        {
            // Accepts `0` or digits without a leading zero. `" 12 "` passes after trimming, while
            // `007`, `-1`, `1.5` and an empty string fail. There is no length limit, so very long
            // digit strings pass.
            string numPattern = @"^([1-9]\d*|0)$";
            return System.Text.RegularExpressions.Regex.IsMatch(number.Trim(), numPattern);
        }

        /// <summary>
        /// 验证表单输入是否合法
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {

            // Each check returns on failure, so only the first problem found is reported per
            // attempt and later fields are not examined.
            if (string.IsNullOrEmpty(this.GetFaultDesc()))
            {
                CommonUI.ShowMessageBox("请选择故障描述！", "提示信息");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtAddFaultDesc.Text))
            {
                CommonUI.ShowMessageBox("补充信息不能为空，请填写！", "提示信息");
                return false;
            }

            // This exact string is the prompt that `btnReset_Click` writes into this box, so
            // leaving the prompt in place counts as no input.
            if (this.txtAddFaultDesc.Text.Equals("请输入补充信息"))
            {
                CommonUI.ShowMessageBox("请输入补充信息", "提示信息");
                return false;
            }

            // The length is counted in UTF-16 characters: 200 is accepted and 201 is rejected.
            if (this.txtAddFaultDesc.Text.Length > 200)
            {
                CommonUI.ShowMessageBox("补充信息过长，最大200字，请检查！", "提示信息");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtFaultOrgName.Text))
            {
                CommonUI.ShowMessageBox("故障机构信息不能为空，请选择或输入！", "提示信息");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtRepairUserCode.Text))
            {
                CommonUI.ShowMessageBox("报修人工号不能为空，请填写！", "提示信息");
                return false;
            }

            //联系人电话，不能为空，且为手机或者固话
            if (string.IsNullOrEmpty(this.txtContactPhone.Text))
            {
                CommonUI.ShowMessageBox("联系人电话不能为空，请填写！", "提示信息");
                return false;
            }
            // This rejects the prompt string that `btnReset_Click` writes into the contact phone
            // box.
            if (this.txtContactPhone.Text.Equals("请免填"))
            {
                CommonUI.ShowMessageBox("请免填", "提示信息");
                return false;
            }
            // The number is accepted if either pattern matches. The mobile test sees the raw text,
            // while the landline test trims it first.
            if (!IsMobilePhone(this.txtContactPhone.Text) && (!IsTelPhone(this.txtContactPhone.Text)))
            {
                CommonUI.ShowMessageBox("请检查联系人电话，请填写手机或固话！", "提示信息");
                return false;
            }
            //故障机构联系电话,可为空
            if ((!string.IsNullOrEmpty(this.txtFaultPhone.Text)) && (!IsMobilePhone(this.txtFaultPhone.Text)) && (!IsTelPhone(this.txtFaultPhone.Text)))
            {
                CommonUI.ShowMessageBox("故障机构联系电话：请填写手机或固话！", "提示信息");
                return false;
            }

            // The follow-up time is required only while `ckeIsAftermarket` is checked, which is
            // also the only state in which `ckeIsAftermarket_CheckedChanged` leaves
            // `dtContactTime` enabled.
            if (ckeIsAftermarket.Checked && string.IsNullOrEmpty(this.dtContactTime.Text))
            {
                CommonUI.ShowMessageBox("运维方跟进时间不能为空，请选择！", "提示信息");
                return false;
            }

            //添加场地相关的非空验证
            if (this.lcgStationAdd.Expanded == true)
            {
                if (this.txtExistMobileCount.Enabled && string.IsNullOrEmpty(this.txtExistMobileCount.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：现有电话机数量不能为空，请填写！", "提示信息");
                    return false;
                }

                if (this.txtApplyMobileCount.Enabled && !IsNumber(this.txtExistMobileCount.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：现有电话机数量请填写数字！", "提示信息");
                    return false;
                }

                if (this.txtApplyMobileCount.Enabled && string.IsNullOrEmpty(this.txtApplyMobileCount.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：申请电话机数量不能为空，请填写！", "提示信息");
                    return false;
                }

                // `IsNumber` trims its input, so `" 5 "` is accepted here even though the raw text
                // keeps the spaces.
                if (this.txtApplyMobileCount.Enabled && !IsNumber(this.txtApplyMobileCount.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：申请电话机数量请填写数字！", "提示信息");
                    return false;
                }

                if (this.txtOrgAddress.Enabled && string.IsNullOrEmpty(this.txtOrgAddress.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：机构详细地址不能为空，请填写！", "提示信息");
                    return false;
                }

                // Only `CheckState.Unchecked` is rejected here, so a box in the indeterminate
                // state passes this test.
                if (this.ckeHasGateway.Enabled && this.ckeHasGateway.CheckState == CheckState.Unchecked)
                {
                    CommonUI.ShowMessageBox("添加场地需求：是否已有网关为必选项，请选择！", "提示信息");
                    return false;
                }
            }

            //添加坐席相关的非空验证

            if (this.lcgDilation.Expanded == true)
            {
                if (this.txtAddSeatName.Enabled && string.IsNullOrEmpty(this.txtAddSeatName.Text))
                {
                    CommonUI.ShowMessageBox("添加坐席需求：坐席安装位置不能为空，请填写！", "提示信息");
                    return false;
                }
                if (this.txtAddSeatCode.Enabled && string.IsNullOrEmpty(this.txtAddSeatCode.Text))
                {
                    CommonUI.ShowMessageBox("添加坐席需求：坐席点编码不能为空，请填写！", "提示信息");
                    return false;
                }
                if (this.txtAddSeatCount.Enabled && string.IsNullOrEmpty(this.txtAddSeatCount.Text))
                {
                    CommonUI.ShowMessageBox("添加坐席需求：申请坐席个数不能为空，请填写！", "提示信息");
                    return false;

                }
                if (this.txtAddSeatCount.Enabled && !IsNumber(this.txtAddSeatCount.Text))
                {
                    CommonUI.ShowMessageBox("添加坐席需求：坐席个数请填写数字！", "提示信息");
                    return false;
                }
                if (this.txtExistSeatsCount.Enabled && string.IsNullOrEmpty(this.txtExistSeatsCount.Text))
                {
                    CommonUI.ShowMessageBox("添加坐席需求：本网点现有坐席个数不能为空，请填写！", "提示信息");
                    return false;
                }
                if (this.txtExistSeatsCount.Enabled && !IsNumber(this.txtExistSeatsCount.Text))
                {
                    CommonUI.ShowMessageBox("添加坐席需求：本网点现有坐席个数请填写数字！", "提示信息");
                    return false;
                }
                // The seat section requires all three yes/no boxes to be checked before the form
                // can pass.
                if (this.ckeAddOutLine.Enabled && this.ckeAddOutLine.CheckState == CheckState.Unchecked)
                {
                    CommonUI.ShowMessageBox("添加坐席需求：是否需要增加出局线为必选项，请选择！", "提示信息");
                    return false;
                }
                if (this.ckeOutLineArrive.Enabled && this.ckeOutLineArrive.CheckState == CheckState.Unchecked)
                {
                    CommonUI.ShowMessageBox("添加坐席需求：出局线是否到达机房为必选项，请选择！", "提示信息");
                    return false;
                }

                if (this.ckeGatewayPlenty.Enabled && this.ckeGatewayPlenty.CheckState == CheckState.Unchecked)
                {
                    CommonUI.ShowMessageBox("添加坐席需求：网关端口是否充足为必选项，请选择！", "提示信息");
                    return false;
                }
            }
            // Relocation checks: a date, an address and two required check boxes, each applied
            // only while its control is enabled.
            if (this.lcgRelocate.Expanded == true)
            {
                if (this.dtRelocate.Enabled && string.IsNullOrEmpty(this.dtRelocate.Text))
                {
                    CommonUI.ShowMessageBox("机构搬迁需求：机构搬迁日期为非空项，请选择！", "提示信息");
                    return false;
                }

                if (this.txtStationAddress.Enabled && string.IsNullOrEmpty(this.txtStationAddress.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：机构详细地址不能为空，请填写！", "提示信息");
                    return false;
                }
                if (this.ckeOutLineChange.Enabled && this.ckeOutLineChange.CheckState == CheckState.Unchecked)
                {
                    CommonUI.ShowMessageBox("机构搬迁需求：搬迁是否需要更改出局线为必选项，请选择！", "提示信息");
                    return false;
                }
                if (this.ckeFindStakeholder.Enabled && this.ckeFindStakeholder.CheckState == CheckState.Unchecked)
                {
                    CommonUI.ShowMessageBox("机构搬迁需求：新场地是否已联系合适的干系人为必选项，请选择！", "提示信息");
                    return false;
                }
            }

            // The merge section tests `!Checked` rather than `CheckState`, so here an
            // indeterminate box also fails.
            if (this.lcgReorganizationMerge.Expanded == true)
            {
                if (this.txtStationAddressing.Enabled && string.IsNullOrEmpty(this.txtStationAddressing.Text))
                {
                    CommonUI.ShowMessageBox("添加场地需求：机构详细地址不能为空，请填写！", "提示信息");

                    return false;
                }

                if (this.txtMoibleAndSeatsCount.Enabled && string.IsNullOrEmpty(this.txtMoibleAndSeatsCount.Text))
                {
                    CommonUI.ShowMessageBox("机构整合、合并需求：电话机以及坐席个数不能为空，请填写！", "提示信息");

                    return false;
                }
                if (this.txtMoibleAndSeatsCount.Enabled && !IsNumber(this.txtMoibleAndSeatsCount.Text))
                {
                    CommonUI.ShowMessageBox("机构整合、合并需求：电话机以及坐席个数请填写数字！", "提示信息");

                    return false;
                }

                if (this.ckeRectify.Enabled && !this.ckeRectify.Checked)
                {
                    CommonUI.ShowMessageBox("机构整合、合并需求：同104营业网点整合或合并为必选项，请选择！", "提示信息");
                    return false;
                }
                if (this.ckeExistedGateway.Enabled && !this.ckeExistedGateway.Checked)
                {
                    CommonUI.ShowMessageBox("添加场地需求：是否已有网关为必选项，请选择！", "提示信息");
                    return false;
                }
            }
            // Reached only when every applicable check has passed.
            return true;
        }

        /// <summary>
        /// 是否按计划跟进radio Cheked事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckeIsAftermarket_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling follows the check box. Unchecking does not clear the chosen time;
            // `ValidateData` simply stops requiring it.
            this.dtContactTime.Enabled = this.ckeIsAftermarket.Checked;
        }

        public void btnReset_Click(object sender, EventArgs e)
        {
            txtFaultOrgCode.Text = "";
            // The organisation code is cleared before `InitContol` runs. The contact fields are
            // cleared after it.
            this.InitContol();
            this.txtContactPhone.Text = "";
            this.txtAddFaultDesc.Text = "";
            this.ckeIsAftermarket.Checked = false;
            this.dtContactTime.Text = "";
            this.txtFaultPhone.Text = "";
            this.dtContactTime.Enabled = false;
            // Emptying `source` drops every previously selected problem record, so a new
            // submission starts with none.
            this.source.Clear();
            checkEdit.ValueChecked = false;
            // The old grid is removed and a new `VGridControl` docked to fill the panel is created
            // and passed to `InitVGridControl`.
            pcProblemDesc.Controls.Clear();
            VGridControl vGrid = new VGridControl() { Visible = true, Dock = DockStyle.Fill };
            pcProblemDesc.Controls.Add(vGrid);
            this.InitVGridControl(vGrid);
            //附加信息需要添加描述
            this.ResetAdditionalInfo();
            // `Text` is set to the prompt, then `EditValue` is set to null and the same prompt
            // becomes `NullText`. This leaves the box empty while it displays the prompt.
            this.txtAddFaultDesc.Text = "请输入补充信息";
            this.txtAddFaultDesc.EditValue = null;
            this.txtAddFaultDesc.Properties.NullText = "请输入补充信息";
            // The same prompt-as-null-text setup is applied to the contact phone box, whose prompt
            // `ValidateData` also rejects.
            this.txtContactPhone.Text = "请免填";
            this.txtContactPhone.EditValue = null;
            this.txtContactPhone.Properties.NullText = "请免填";
        }

        /// <summary>
        /// 触发故障机构编码事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtFaultOrgCode_ItemSelected(object obj)
        {
            // Only a `DataRowView` is handled; any other object or null returns without changes.
            // The row must have `machine_code` and `machine_name` columns.
            DataRowView dr = obj as DataRowView;
            if (dr == null)
            {
                return;
            }
            // Both boxes are written and focus returns to the code box while `TriggersEnabled` is
            // false. It is set back to true afterwards.
            this.txtFaultOrgCode.TriggersEnabled = false;
            // `as string` yields null for `DBNull` or non-string column values.
            this.txtFaultOrgCode.Text = dr["machine_code"] as string;
            this.txtFaultOrgName.Text = dr["machine_name"] as string;
            this.txtFaultOrgCode.Focus();
            this.txtFaultOrgCode.TriggersEnabled = true;
        }

        /// <summary>
        /// 编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFaultOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            // A code that is empty or only whitespace clears the organisation name. The
            // required-name check in `ValidateData` then fails until a new organisation is chosen.
            if (string.IsNullOrEmpty(this.txtFaultOrgCode.Text.Trim()))
            {
                this.txtFaultOrgName.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, while the base class is
            // called in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
