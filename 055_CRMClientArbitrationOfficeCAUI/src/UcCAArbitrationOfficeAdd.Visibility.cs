/*
 * Adjusts the add form's layout to the selected complaint type. CheckControlVisible reads
 * lpFYComplaintType, looks up that value through CommonDataService.FindBigType, and uses the first
 * entry's DealDepartmentId to pick a branch. Each branch changes captions, enables or disables
 * editors, and hides or shows layout items. ChangeVisibility gives one shared visibility to a
 * fixed group of thirteen layout items, and the "003" branch calls it before re-showing selected
 * items. initControl, driven instead by cbbSmallApplyType, shows or hides seven layout items and
 * sets up autocomplete on two text boxes.
 */
using C5.Common.Client;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Helper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.ExceptionHandling;
using C5.Mdm.Client.Service;
using DevExpress.XtraGrid.Columns;
using CRM.Client.ArbitrationOffice.Business.AutoCompleteData;
using CRM.Client.ArbitrationOffice.UC;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 客户申请界面
    /// </summary>
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        #region private
        /// <summary>
        /// 依据不同的客诉大类型控制控件是否可视
        /// </summary>
        private void CheckControlVisible()
        {
            // Any exception below, including one from the service lookup, is caught and ignored,
            // so the form keeps whatever changes were made before it was thrown.
            try
            {
                // With no type selected the method returns before the reset below, so the current
                // layout is left as it is.
                if (this.lpFYComplaintType.EditValue == null)
                    return;

                // These four items, together with labelControl4 and layoutControlItem3 below, are
                // cleared or hidden on every call that has a selected type, before any branch
                // runs; no branch in this method shows them again.
                emptySpaceItem14.Visibility = LayoutVisibility.Never;
                layoutControlItem76.Visibility = LayoutVisibility.Never;
                layoutControlItem71.Visibility = LayoutVisibility.Never;
                layoutControlItem75.Visibility = LayoutVisibility.Never;

                labelControl4.Text = string.Empty;
                layoutControlItem3.Visibility = LayoutVisibility.Never;

                CommonDataService serv = new CommonDataService();
                // Only the first returned entry decides the branch. A null or empty list, or a
                // null DealDepartmentId, leaves only the reset above in effect.
                IList<AoDictInfo> dictInfo = serv.FindBigType(this.lpFYComplaintType.EditValue.ToString());
                if (dictInfo != null && dictInfo.Count > 0)
                {
                    if (dictInfo[0].DealDepartmentId != null)
                    {
                        //1、当客诉类型为“丢失”时
                        if (dictInfo[0].DealDepartmentId == "001")
                        {
                            this.LbDeptName.Text = "遗失组";
                            // The caption is compared first so that txtGoodsName is cleared only
                            // when the caption actually changes, for example when coming from the
                            // "003" branch's wording. Reselecting a type that keeps the same
                            // caption preserves what the user typed.
                            if (this.layoutControlItem18.Text != "货物名称")
                            {
                                this.layoutControlItem18.Text = "货物名称";
                                this.txtGoodsName.Text = string.Empty;
                            }

                            this.layoutControlItem17.Text = "交易金额";

                            this.layoutControlItem20.Text = "补发物流公司";
                            // Within this branch, type "2060" disables the goods type editor and
                            // any other type enables it again, so switching away from "2060"
                            // restores it.
                            if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() == "2060")
                            {
                                //当丢失类型为理赔款时，货物类型置灰
                                this.GoodsTypeEdit.Enabled = false;
                            }
                            else
                            {
                                this.GoodsTypeEdit.Enabled = true;
                            }

                            this.TxtGoodsSize.Enabled = false;
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            this.TxtLogisticsCompany.Enabled = false;

                            this.CheckBuFa.Enabled = true;                          

                            // Only an empty value (after trimming) makes txtWorth read-only. A
                            // non-empty value leaves its read-only state as it was, so a value
                            // already entered is not locked here.
                            if (string.IsNullOrEmpty(this.txtWorth.Text.Trim()))
                            {
                                this.txtWorth.Properties.ReadOnly = true;
                            }
                            // The applicant price editor is enabled for every type in this branch
                            // except "2060" and "2061". For example, "2060" disables both this
                            // editor and the goods type editor.
                            if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061")
                            {
                                this.txtApplyerPrice.Enabled = true;
                            }
                            else
                            {
                                this.txtApplyerPrice.Enabled = false;
                            }

                            // Both lci items are hidden only in this branch; the "004" branch
                            // leaves their visibility unchanged.
                            lciDelayDay.Visibility = LayoutVisibility.Never;
                            lciReciveTime.Visibility = LayoutVisibility.Never;
                        }
                        //2 当客诉类型为 延误（延误组）
                        else if (dictInfo[0].DealDepartmentId == "004")//延误组
                        {
                            LbDeptName.Text = "延误组";
                            // Only this branch sets ContentVisible on layoutControlItem11, and no
                            // other branch in this method changes it back.
                            layoutControlItem11.ContentVisible =true;
                            if (this.layoutControlItem18.Text != "货物名称")
                            {
                                this.layoutControlItem18.Text = "货物名称";
                                this.txtGoodsName.Text = string.Empty;
                            }


                            this.layoutControlItem17.Text = "交易金额";

                            this.layoutControlItem20.Text = "补发物流公司";
                          

                            // Unlike the "001" branch, this branch also disables the logistics
                            // number editor and makes txtWorth read-only regardless of its
                            // content. CheckBuFa is disabled here rather than enabled.
                            this.TxtLogisticsCompany.Enabled = false;
                            this.TxtLogisticsNo.Enabled = false;
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            this.TxtGoodsSize.Enabled = false;

                            this.GoodsTypeEdit.Enabled = true;

                            this.CheckBuFa.Enabled = false;
                            this.txtWorth.Properties.ReadOnly = true;
                        }
                        //3 当客诉类型为 费用争议组 (费用组)
                        else if (dictInfo[0].DealDepartmentId == "003")//费用组
                        {
                            LbDeptName.Text = "费用组";
                            // This branch reverses several settings of the other two. The size
                            // editor and logistics company editor are enabled, goods type is
                            // disabled, and txtWorth becomes editable.
                            this.TxtGoodsSize.Enabled = true;
                            this.GoodsTypeEdit.Enabled = false;

                            // Same caption-change check as in the other branches, but the caption
                            // wording differs, so switching between this branch and another one
                            // clears txtGoodsName.
                            if (this.layoutControlItem18.Text != "数量")
                            {
                                this.layoutControlItem18.Text = "数量";
                                this.txtGoodsName.Text = string.Empty;
                            }

                            this.layoutControlItem17.Text = "实际重量";

                            this.layoutControlItem20.Text = "体积重量";

                            this.txtWorth.Properties.ReadOnly = false;
                          
                            // layoutControlItem20's caption turns red here, while the other two
                            // branches set it back to black, so the colour always follows the
                            // department last applied.
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Red;
                            this.layoutControlItem21.AppearanceItemCaption.ForeColor = Color.Black;

                            this.CheckBuFa.Enabled = false;
                            this.TxtLogisticsNo.Enabled = false;
                            this.TxtLogisticsCompany.Enabled = true;

                            //当小件类型为运费时
                            if (this.lpFYComplaintType.EditValue.ToString() == "3306")
                            {
                                // ChangeVisibility(false) hides its thirteen items, including
                                // layoutControlItem28, which is shown again further down.
                                // Reversing that order would leave layoutControlItem28 hidden.
                                ChangeVisibility(false);
                                layoutControlItem8.Visibility = LayoutVisibility.Never;
                                layoutControlItem9.Visibility = LayoutVisibility.Never;
                                layoutControlItem10.Visibility = LayoutVisibility.Never;
                                layoutControlItem11.Visibility = LayoutVisibility.Never;                                     
                                layoutControlItem14.Visibility = LayoutVisibility.Never;//运单号
                                layoutControlItem18.Visibility = LayoutVisibility.Never;//货物名称
                                lciDelayDay.Visibility= lciReciveTime.Visibility= LayoutVisibility.Never;
                                layoutControlItem28.Visibility = LayoutVisibility.Always;
                                layoutControlItem27.Visibility = LayoutVisibility.Never;
                            }
                            //当小件类型为理赔款时
                            else if (this.lpFYComplaintType.EditValue.ToString() == "3302")
                            {
                                // Same pattern as the "3306" case: after the group is hidden,
                                // layoutControlItem17 and layoutControlItem28 are shown again.
                                // layoutControlItem18 ends visible here, whereas the "3306" case
                                // hides it.
                                ChangeVisibility(false);
                                layoutControlItem30.Visibility = LayoutVisibility.Always;
                                layoutControlItem8.Visibility = LayoutVisibility.Never;
                                layoutControlItem9.Visibility = LayoutVisibility.Never;
                                layoutControlItem10.Visibility = LayoutVisibility.Never;
                                layoutControlItem11.Visibility = LayoutVisibility.Never;                               
                                layoutControlItem14.Visibility = LayoutVisibility.Never;//运单号
                                layoutControlItem18.Visibility = LayoutVisibility.Always;
                                layoutControlItem17.Visibility = LayoutVisibility.Always;
                                lciDelayDay.Visibility = lciReciveTime.Visibility = LayoutVisibility.Never;                               
                                layoutControlItem28.Visibility = LayoutVisibility.Always;
                                layoutControlItem30.Visibility = LayoutVisibility.Never;//保价理赔类型
                                layoutControlItem27.Visibility = LayoutVisibility.Never;
                            }
                            
                        }
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// 修改相关控件的显示
        /// </summary>
        private void ChangeVisibility(bool b)
        {
            // true maps to Always and false to Never, and the chained assignment gives all
            // thirteen items that same value.
            LayoutVisibility lv = b ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem15.Visibility
                = layoutControlItem12.Visibility
                = layoutControlItem17.Visibility
                = layoutControlItem1.Visibility
                = layoutControlItem2.Visibility
                = 账号.Visibility
                = layoutControlItem35.Visibility
                = layoutControlItem29.Visibility
                = layoutControlItem40.Visibility
                = layoutControlItem25.Visibility
                = layoutControlItem20.Visibility
                = layoutControlItem21.Visibility
                = layoutControlItem28.Visibility = lv;
        }

        #endregion

        /// <summary>
        /// 初始化控件
        /// </summary>
        void initControl()
        {
            // All seven items are hidden first, so a later call with a different value clears what
            // an earlier "3308" call showed. They become visible only when the value is "3308".
            this.layoutControlItem73.Visibility
                = this.layoutControlItem16.Visibility
                = this.layoutControlItem19.Visibility
                = this.layoutControlItem69.Visibility
                = this.layoutControlItem70.Visibility
                = this.layoutControlItem74.Visibility
                = this.layoutControlItem72.Visibility
                = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // This reads cbbSmallApplyType, not the lpFYComplaintType value used by
            // CheckControlVisible. A null value takes the hidden path.
            if (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() == "3308") //经费争议-费用争议组 3308
            {
                //加载寄件网点和收件网点
                this.layoutControlItem73.Visibility
                    = this.layoutControlItem16.Visibility
                    = this.layoutControlItem19.Visibility
                    = this.layoutControlItem69.Visibility
                    = this.layoutControlItem70.Visibility
                    = this.layoutControlItem74.Visibility
                    = this.layoutControlItem72.Visibility
                    = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Both autocomplete boxes are initialized with the same check argument, and only
                // on the path where the seven items are shown.
                AutoCompleteHelper.InitDisableStationAutoComplete(this.autoCompleteTextBox1, check);
                AutoCompleteHelper.InitDisableStationAutoComplete(this.autoCompleteTextBox2, check);
            }

        }

    }
}
