/*
 * Adjusts the arbitration-apply form to the selected small apply type, and handles the picture
 * gallery. ChangeBySmallType first hides a fixed set of layout items. It then looks up the small
 * type's dictionary entry and uses the first entry's DealDepartmentId to pick one of three
 * layouts: "001", "004" or "003". Each layout shows or hides fields, relabels shared controls and
 * sets which inputs are editable. The method ends with initControl. The gallery click opens the
 * shared picture editor over m_WaybillImage with PictureBackHandler as its callback, and
 * ClearImageDict empties the gallery, m_WaybillImage and imageList together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using Newtonsoft.Json;
using CRM.Client.ArbitrationOffice.Business.Service;
using System.Drawing;
using DevExpress.Utils;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;
using System.Linq.Expressions;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using CRM.Service.ArbitrationOffice.Contract.CSharpContract;
using NORRAREL.Framework.Core;
using CRM.Service.Contract.Utility;
using CRM.Service.Contract.CSharpContract;
using NORRAREL.Framework.Client.CommandMessage;
using NORRAREL.Framework.Client.Activity;
using CRM.Service.ArbitrationOffice.Contract.Sort;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        #region ---公共处理

        /// <summary>
        /// 根据小类显示和隐藏
        /// </summary>
        private void ChangeBySmallType()
        {
            try
            {
                // Reset step: these four items and panelControl1 are hidden before anything else,
                // so nothing shown for an earlier selection carries over. Each branch below shows
                // again only what it needs. Because the reset runs before the null check, clearing
                // the selection leaves them hidden.
                layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem69.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                panelControl1.Visible = false;
                // With no small type selected the method returns here, so initControl at the end
                // is not called.
                if (cbbSmallApplyType.EditValue == null)
                {
                    return;
                }
                // Only the first entry of the returned list is read. If the list is null or empty,
                // DealDepartmentId is null, or the id matches none of the three codes, only the
                // reset above applies before initControl runs.
                IList<AoDictInfo> list = new CommonDataService().FindSmallType(cbbSmallApplyType.EditValue.ToString());
                if (list != null && list.Count > 0)
                {
                    if (list[0].DealDepartmentId != null)
                    {
                        // The id is compared as text after ToString(), so the match depends on the
                        // exact string form, such as "001".
                        if (list[0].DealDepartmentId.ToString() == "001")
                        {
                            //遗失组
                            layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItem63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            panelControl1.Visible = false;
                            ChangeVisibility(true);
                            // This branch reads the current value of lpFYComplaintType, so the
                            // layout depends on that control as well as on the small type. Only
                            // the value "2060" shows panelControl1 with its two layout items and
                            // disables the goods-name field.
                            if (lpFYComplaintType.EditValue.ToString() == "2060")
                            {
                                layoutControlItem63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                panelControl1.Visible = true;
                                txtBrandName1.Text = string.Empty;

                                #region 初始化运单与商品匹配信息

                                // panelControl1 was made visible just above, so this test in
                                // effect only needs a non-empty waybill number.
                                if (panelControl1.Visible && !string.IsNullOrEmpty(txtWaybillNo.Text))
                                {
                                    // CustomerCode defaults to "0" and CustomerName to empty when
                                    // searchCustomerInfo finds nothing. The goods auto-complete
                                    // and goodsList are then loaded with that default code.
                                    CustomerCode = "0";
                                    CustomerName = string.Empty;
                                    var infoList = searchCustomerInfo(txtWaybillNo.Text);
                                    if (infoList != null && infoList.Count > 0)
                                    {
                                        CustomerCode = infoList[0].CustomerCode;
                                        CustomerName = infoList[0].CustomerName;
                                    }
                                    AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, CustomerCode, AuthManager.AuthUserInfo.StationCode, this.VipResponse, false);
                                    goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, AuthManager.AuthUserInfo.StationCode, this.VipResponse, false);
                                }
                                #endregion
                                layoutControlItem18.Enabled = false;
                                txtGoodsName.Enabled = false;
                                layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            else
                            {
                                layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                layoutControlItem18.Enabled = true;
                                txtGoodsName.Enabled = true;
                                GoodsTypeEdit.Enabled = true;
                            }

                            // The small type is converted to an int here. Value 664 shows
                            // layoutControlItem69 and 665 shows layoutControlItem76. Otherwise
                            // both stay hidden from the reset.
                            if (Convert.ToInt32(cbbSmallApplyType.EditValue) == 664)
                            {
                                layoutControlItem69.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            if (Convert.ToInt32(cbbSmallApplyType.EditValue) == 665)
                            {
                                layoutControlItem76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            LbDeptName.Text = "遗失组";
                            // The text box behind layoutControlItem18 is shared between meanings:
                            // "货物名称" in two branches and "数量" in the fee branch. It is cleared
                            // only when the caption actually changes. For example, moving from a
                            // fee-group type to a loss-group type wipes the value, while
                            // re-selecting within the same group keeps it.
                            if (this.layoutControlItem18.Text != "货物名称")
                            {
                                this.layoutControlItem18.Text = "货物名称";
                                this.txtGoodsName.Text = string.Empty;
                            }
                            this.layoutControlItem17.Text = "交易金额";
                            this.layoutControlItem20.Text = "补发物流公司";
                            // In this branch the goods-size and logistics-company inputs are
                            // locked, the reissue checkbox is usable and txtWorth is editable.
                            TxtGoodsSize.Enabled = false;
                            layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            TxtLogisticsCompany.Enabled = false;
                            CheckBuFa.Enabled = true;
                            this.txtWorth.Properties.ReadOnly = false;
                            lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else if (list[0].DealDepartmentId.ToString() == "004")
                        {
                            //延误组
                            ChangeVisibility(false);
                            layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem18.Enabled = true;
                            txtGoodsName.Enabled = true;
                            // layoutControlItem28 is shown only for small types 1982, 683 and 677.
                            // For other values this method leaves its visibility as it was.
                            if (Convert.ToInt32(cbbSmallApplyType.EditValue) == 1982 || Convert.ToInt32(cbbSmallApplyType.EditValue) == 683 ||  Convert.ToInt32(cbbSmallApplyType.EditValue) == 677)
                            {
                                this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }

                            // These two items are shown here and may be hidden again a few lines
                            // below, depending on the dictionary entry's Code.
                            lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // This test uses the dictionary entry's Code, not the edit value.
                            // Codes 679, 1363 and 682 get the caption "实际转出时间" and all others
                            // "客户实际收到时间". For 682 both items are then hidden, so that caption is
                            // set but not shown.
                            if (list[0].Code == "679" ||list[0].Code == "1363" || list[0].Code == "682")
                            {
                                lciReciveTime.Text = "实际转出时间";
                            }
                            else
                                lciReciveTime.Text = "客户实际收到时间";
                            if (list[0].Code == "682")
                            {
                                lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            else
                            {
                                lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            LbDeptName.Text = "延误组";
                            this.layoutControlItem11.ContentVisible = true;
                            if (this.layoutControlItem18.Text != "货物名称")
                            {
                                this.layoutControlItem18.Text = "货物名称";
                                this.txtGoodsName.Text = string.Empty;
                            }
                            this.layoutControlItem17.Text = "交易金额";
                            this.layoutControlItem20.Text = "补发物流公司";
                            TxtLogisticsCompany.Enabled = false;
                            TxtLogisticsNo.Enabled = false;
                            layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            TxtGoodsSize.Enabled = false;
                            GoodsTypeEdit.Enabled = true;
                            CheckBuFa.Enabled = false;
                            // In this branch txtWorth is read-only and the reissue checkbox is
                            // disabled, unlike the loss branch where both can be used.
                            this.txtWorth.Properties.ReadOnly = true;
                            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            LayoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else if (list[0].DealDepartmentId.ToString() == "003")
                        {
                            //费用组
                            if (cbbSmallApplyType.EditValue.ToString() == "3307")
                            {
                                // For "3307" nothing else in this branch runs: the department
                                // label, captions and enabled states set further down are inside
                                // the else block.
                                ChangeVisibility(false);
                                this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.lciReciveTime.Visibility = this.lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                // In the fee group the layout also depends on lpFYComplaintType.
                                // "3306" hides the standard field block. "3302" does the same but
                                // keeps layoutControlItem18 and layoutControlItem17 visible. Any
                                // other value shows the standard block. In both special cases
                                // layoutControlItem30 ends hidden, because the last assignment
                                // sets it to Never.
                                if (lpFYComplaintType.EditValue.ToString() == "3306")
                                {
                                    ChangeVisibility(false);
                                    this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.lciReciveTime.Visibility = this.lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                                else if (lpFYComplaintType.EditValue.ToString() == "3302")
                                {
                                    ChangeVisibility(false);
                                    this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.lciReciveTime.Visibility = this.lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                                else
                                {
                                    // Fallback for other complaint types: the shared block is
                                    // shown with the delay-day and receive-time items hidden, as
                                    // in the loss branch.
                                    ChangeVisibility(true);
                                    this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    layoutControlItem18.Enabled = true;
                                    txtGoodsName.Enabled = true;
                                    lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                                // These settings apply to every fee-group case except small type
                                // "3307". They reuse the shared controls for quantity and weight,
                                // so the same text boxes change meaning here.
                                LbDeptName.Text = "费用组";
                                TxtGoodsSize.Enabled = true;
                                GoodsTypeEdit.Enabled = false;
                                txtGoodsName.Enabled = true;
                                layoutControlItem18.Enabled = true;
                                if (this.layoutControlItem18.Text != "数量")
                                {
                                    this.layoutControlItem18.Text = "数量";
                                    this.txtGoodsName.Text = string.Empty;
                                }
                                // txtWorth is cleared every time a fee-group type is chosen.
                                // txtGoodsName, by contrast, is cleared only on a caption change.
                                this.layoutControlItem17.Text = "实际重量";
                                this.txtWorth.Text = string.Empty;
                                this.layoutControlItem20.Text = "体积重量";
                                this.txtWorth.Properties.ReadOnly = false;
                                // layoutControlItem20's caption is red only in the fee branch. The
                                // loss and delay branches set it back to black.
                                layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Red;
                                layoutControlItem21.AppearanceItemCaption.ForeColor = Color.Black;
                                CheckBuFa.Enabled = false;
                                TxtLogisticsNo.Enabled = false;
                                TxtLogisticsCompany.Enabled = true;
                            }
                        }
                    }
                }
                //按小类显示对应扣费弹出框
                initControl();
            }
            catch (Exception ex)
            {
                // Any exception raised in the steps above ends here: the user sees a retry message
                // and the exception is logged. Changes made before the failure stay on the form.
                CommonUI.ShowMessageBox("初始化问题小类失败，请稍后重试！");
                Logger.Write(ex);
            }
        }

        #endregion

        #region --- 图片

        /// <summary>
        /// Opens the shared picture viewer/editor for the apply's images.
        /// </summary>
        private void galleryControl1_Click(object sender, EventArgs e)
        {
            // isUpdateAllowAddPicture is switched on in two cases. One is editing an existing
            // apply that was not opened with sQueryType "fromMe". The other is an apply whose
            // State equals ProcessState.ExamineAndApprove when _worryInfo is null. This handler
            // only ever sets the flag to true.
            if (isUpdate && applyInfo != null && sQueryType != "fromMe")
            {
                isUpdateAllowAddPicture = true;
            }
            if (applyInfo != null && applyInfo.State == (decimal)ProcessState.ExamineAndApprove && this._worryInfo == null)
            {
                isUpdateAllowAddPicture = true;
            }

            // A new BaseCommon is created per click. The editor gets the gallery, the
            // m_WaybillImage store, the CmpApply upload type, the current IsReadOnly value and
            // PictureBackHandler as its callback.
            BaseCommon baseCommon = new BaseCommon();
            baseCommon.PictureShowEdit(galleryControl1, m_WaybillImage, UploadFileType.CmpApply, IsReadOnly, null, PictureBackHandler);
        }

        #region 按钮删除图片

        /// <summary>                           
        /// 清空图片对象
        /// </summary>
        private void ClearImageDict()
        {
            // Reads the first gallery group, so the gallery must have at least one group. Clearing
            // the gallery items, m_WaybillImage and imageList together keeps the three image
            // collections in step.
            this.galleryControl1.Gallery.Groups[0].Items.Clear();
            m_WaybillImage.Clear();
            imageList.Clear();
        }

        /// <summary>
        /// 保存图片回调函数：保存数据到图片缓存并刷新图片展示
        /// </summary>
        /// <param name="result">成功或失败</param>
        /// <param name="sender">FrmUpload窗口</param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // A null control means no gallery to refresh, so the callback does nothing. Otherwise
            // the control is cast with "as", and BaseCommon.SaveCallBackHandle receives the
            // result, the sender and m_WaybillImage.
            if (control != null)
            {
                BaseCommon baseCommon = new BaseCommon();
                baseCommon.SaveCallBackHandle(result, sender, control as GalleryControl, m_WaybillImage);
            }
        }

        #endregion

        #endregion
    }
}
