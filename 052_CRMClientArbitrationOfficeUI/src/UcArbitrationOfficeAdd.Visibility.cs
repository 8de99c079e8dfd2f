/*
 * Switches the arbitration entry form's layout to match the department that handles the selected
 * complaint type. CheckControlVisible asks CommonDataService.FindBigType about the complaint type
 * and uses the DealDepartmentId of the first result to relabel captions, enable or lock editors,
 * and hide or show layout items. ChangeVisibility hides or shows one fixed group of layout items
 * together, and CheckControlVisible uses it as a first step before it re-shows single items.
 * initControl shows an extra group of items and sets up two auto-complete boxes only when the
 * small apply type is "3308". All three methods work on the same designer controls, so any item a
 * branch does not touch keeps the state an earlier call left it in.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.AutoCompleteData;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 问题子类选择变更
        /// </summary>
        private void CheckControlVisible()
        {
            try
            {
                // With no complaint type selected there is nothing to look up, so the whole layout
                // stays as it is, including the items reset below.
                if (lpFYComplaintType.EditValue == null) return;
                // These items are hidden and labelControl3 is cleared on every call, and no branch
                // below shows them again, so they end up hidden for every department.
                emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl3.Text = string.Empty;
                layoutControlItem69.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem75.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Only the first entry of the result is used. A null or empty list leaves the form
                // with just the resets above applied.
                IList<AoDictInfo> lists = new CommonDataService().FindBigType(lpFYComplaintType.EditValue.ToString());
                if (lists != null && lists.Count > 0)
                {
                    AoDictInfo aoDictInfo = lists[0];
                    if (aoDictInfo.DealDepartmentId != null)
                    {
                        if (aoDictInfo.DealDepartmentId == "001") //遗失组
                        {
                            this.LbDeptName.Text = "遗失组";
                            // txtGoodsName is cleared only when the caption actually changes, for
                            // example when moving from the fee group's quantity caption back to
                            // goods name. Switching between two lost-group types keeps the text
                            // already typed.
                            if (layoutControlItem18.Text != "货物名称")
                            {
                                layoutControlItem18.Text = "货物名称";
                                txtGoodsName.Text = string.Empty;
                            }
                            layoutControlItem17.Text = "交易金额";
                            this.layoutControlItem20.Text = "补发物流公司";
                            // The complaint type "2060" locks the goods type editor, and every
                            // other lost-group type unlocks it.
                            if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() == "2060")
                            {
                                GoodsTypeEdit.Enabled = false;
                            }
                            else GoodsTypeEdit.Enabled = true;
                            TxtGoodsSize.Enabled = false;
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            TxtLogisticsCompany.Enabled = false; //补发快递公司字段锁定

                            this.CheckBuFa.Enabled = true;
                            if (customerStarLevel == 5 && !string.IsNullOrEmpty(this.txtWorth.Text.Trim())) //客户星级是5的话不能修改交易金额
                            {
                                // For a star level of 5 with a non-blank amount, the box is
                                // read-only unless the type is "2060" or "2061". For example, star
                                // 5, amount "100" and type "2062" make it read-only, while star 5
                                // with a blank amount leaves it editable.
                                if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061")
                                {
                                    this.txtWorth.Properties.ReadOnly = true;
                                }
                                else
                                {
                                    this.txtWorth.Properties.ReadOnly = false;
                                }
                            }
                            else
                            {
                                this.txtWorth.Properties.ReadOnly = false;
                            }
                            // The delay-day and receive-time items are hidden for the lost group,
                            // and the delay group leaves them as they were.
                            lciDelayDay.Visibility = lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else if (aoDictInfo.DealDepartmentId == "004") //延误组
                        {
                            // panelControl1 and layoutControlItem33 are hidden here and in the fee
                            // group, but the lost-group branch never shows them again. Once
                            // hidden, they stay hidden when the user switches back to a lost-group
                            // type.
                            this.panelControl1.Visible = false;
                            layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.LbDeptName.Text = "延误组";
                            layoutControlItem11.ContentVisible = true;
                            if (layoutControlItem18.Text != "货物名称")
                            {
                                layoutControlItem18.Text = "货物名称";
                                txtGoodsName.Text = string.Empty;
                            }
                            layoutControlItem17.Text = "交易金额";
                            layoutControlItem20.Text = "补发物流公司";
                            TxtLogisticsCompany.Enabled = false;
                            TxtLogisticsNo.Enabled = false;
                            layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            TxtGoodsSize.Enabled = false;
                            GoodsTypeEdit.Enabled = true;
                            CheckBuFa.Enabled = false;
                            // In the delay group the amount is always read-only, whatever the
                            // customer star level or the text in the box.
                            this.txtWorth.Properties.ReadOnly = true;
                        }
                        else if (aoDictInfo.DealDepartmentId == "003") //费用组
                        {
                            this.panelControl1.Visible = false;
                            layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.LbDeptName.Text = "费用组";
                            TxtGoodsSize.Enabled = true;
                            GoodsTypeEdit.Enabled = false;
                            // This is the same caption-guarded clear, here turning the goods name
                            // field into a quantity field.
                            if (layoutControlItem18.Text != "数量")
                            {
                                layoutControlItem18.Text = "数量";
                                txtGoodsName.Text = string.Empty;
                            }
                            layoutControlItem17.Text = "实际重量";
                            // txtWorth is cleared every time, because its caption now reads as
                            // actual weight, and an amount typed under another department must not
                            // carry over as a weight.
                            txtWorth.Text = string.Empty;
                            layoutControlItem20.Text = "体积重量";
                            this.txtWorth.Properties.ReadOnly = false;
                            // The volume weight caption turns red in this group, and the other two
                            // branches set it back to black.
                            layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Red;
                            this.layoutControlItem21.AppearanceItemCaption.ForeColor = Color.Black;
                            CheckBuFa.Enabled = false;
                            TxtLogisticsNo.Enabled = false;
                            TxtLogisticsCompany.Enabled = true;
                            // Only "3306" and "3302" change visibility here. Other fee-group types
                            // keep whatever visibility earlier calls set.
                            if (this.lpFYComplaintType.EditValue.ToString() == "3306")
                            {
                                // The shared group is hidden first and single items are shown
                                // afterwards. layoutControlItem28 is part of that group, so
                                // showing it before this call would have no effect.
                                ChangeVisibility(false);
                                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem8.Visibility = layoutControlItem9.Visibility = layoutControlItem10.Visibility =
                                    layoutControlItem11.Visibility = layoutControlItem14.Visibility = layoutControlItem18.Visibility = lciDelayDay.Visibility = lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                                this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            else if (this.lpFYComplaintType.EditValue.ToString() == "3302")
                            {
                                // This differs from "3306" in that layoutControlItem18 and
                                // layoutControlItem17 are shown again here, while "3306" hides 18
                                // and leaves 17 hidden through ChangeVisibility.
                                ChangeVisibility(false);
                                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem8.Visibility = layoutControlItem9.Visibility = layoutControlItem10.Visibility =
                                    layoutControlItem11.Visibility = layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                layoutControlItem18.Visibility = layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lciDelayDay.Visibility = lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or from the control updates ends up here, so the
                // layout may be left half-changed. The user sees a retry message and the exception
                // is logged, not rethrown.
                CommonUI.ShowMessageBox("初始化问题大类失败，请稍后重试！");
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// 改变显示状态
        /// </summary>
        private void ChangeVisibility(bool b)
        {
            // true maps to Always and false maps to Never. Nothing in this file calls the method
            // with true.
            DevExpress.XtraLayout.Utils.LayoutVisibility isVisibility = b == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The chained assignment gives the same value to all thirteen items. Callers that need
            // one of these items visible must set it after this call.
            layoutControlItem15.Visibility =
                layoutControlItem12.Visibility = layoutControlItem17.Visibility = layoutControlItem1.Visibility = layoutControlItem2.Visibility =
                                   LayoutControlItem45.Visibility = layoutControlItem35.Visibility = layoutControlItem29.Visibility = layoutControlItem40.Visibility = layoutControlItem25.Visibility =
                                   layoutControlItem20.Visibility = layoutControlItem21.Visibility = layoutControlItem28.Visibility = isVisibility;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void initControl()
        {
            // All seven items are hidden first, so any apply type other than "3308" leaves them
            // hidden even if an earlier call showed them.
            layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem74.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem70.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The comparison uses the string form of EditValue, so the selected value must turn
            // into exactly "3308" for the group to appear.
            if (this.cbbSmallApplyType.EditValue.ToString() == "3308")
            {
                layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem74.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem70.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Both auto-complete boxes are set up with the same check field, and only in this
                // branch, when their items are made visible.
                AutoCompleteHelper.InitDisableStationAutoComplete(autoCompleteTextBox1, check);
                AutoCompleteHelper.InitDisableStationAutoComplete(autoCompleteTextBox2, check);
            }
        }

    }
}
