/*
 * Fits the arbitration application form to the chosen small apply type, manages its waybill
 * pictures, and fills it from a worry-free record. ChangeBySmallType hides a fixed set of optional
 * layout items and looks up the dictionary entry for the selected small type. It then sets
 * captions, visibility and enabled state by the entry's handling department id ("001", "004" or
 * "003") and finishes with initControl. The gallery handlers open a picture editor over
 * m_WaybillImage and save its result back through PictureBackHandler, and ClearImageDict empties
 * both the gallery and that dictionary. SetValueByWorryFree copies a record and its reply content
 * into the fields, and its final phone lookup depends on the layout that ChangeBySmallType last
 * produced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Client.ArbitrationOffice.UI;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using OfficeOpenXml;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.TORSADEX.Client.CommonBusiness;
using C5.CRM.Client.Common.Controls.TreeLi;
using CRM.Client.ArbitrationOffice.Business.Entity;
using C5.Common.Client.CommonHelper;
using C5.CRM.Client.Common.Entity;
using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 仲裁申请提交编辑页面
    /// </summary>
    public partial class UcCAArbitrationOfficeAdd:NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {

        /// <summary>
        /// Rebuilds the layout for the current small apply type. Only the first dictionary entry
        /// returned for the type is used, and its DealDepartmentId picks one of three branches:
        /// "001" (loss group), "004" (delay group) or "003" (fee group). Each branch first sets a
        /// broad visibility pattern and then overrides single items, so the order of the
        /// assignments inside a branch decides what is finally shown.
        /// </summary>
        private void ChangeBySmallType()
        {
            try
            {
                // Hides these five items and the panel before any branch runs, so items shown for
                // an earlier small type do not stay on screen; each branch re-shows only the ones
                // it needs.
                this.layoutControlItem34.Visibility = LayoutVisibility.Never;
                this.layoutControlItem63.Visibility = LayoutVisibility.Never;
                this.layoutControlItem76.Visibility = LayoutVisibility.Never;
                this.layoutControlItem71.Visibility = LayoutVisibility.Never;
                this.layoutControlItem75.Visibility = LayoutVisibility.Never;
                this.panelControl1.Visible = false;

                // With no small type selected the method returns here, so only the reset above
                // applies and initControl at the end is not called.
                if (this.cbbSmallApplyType.EditValue == null)
                {
                    return;
                }

                // Queries the dictionary with the small type's edit value as a string. A null or
                // empty result, or a null department id, skips all branches and goes straight to
                // initControl with only the reset applied.
                var queryAoDictInfo = new CommonDataService().FindSmallType(this.cbbSmallApplyType.EditValue.ToString());


                if (queryAoDictInfo != null && queryAoDictInfo.Count > 0)
                {
                    if (queryAoDictInfo[0].DealDepartmentId != null)
                    {
                        // Loss group ("遗失组"). The complaint type's edit value is read with
                        // ToString here and below, so it is expected to be set whenever this
                        // branch runs.
                        if (queryAoDictInfo[0].DealDepartmentId == "001")
                        {
                            // ChangeVisibility runs before the item-by-item settings, so the lines
                            // that follow take precedence for any item both of them touch.
                            ChangeVisibility(true);
                            
                            // For complaint type "2060", items 63 and 34 and the panel are shown,
                            // the goods name box is disabled and item 15 is hidden; any other
                            // complaint type re-enables the goods name and goods type editors
                            // instead.
                            if (this.lpFYComplaintType.EditValue.ToString() == "2060")
                            {
                                this.layoutControlItem63.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem34.Visibility = LayoutVisibility.Always;
                                this.panelControl1.Visible = true;
                               
                                if (this.panelControl1.Visible)
                                {
                                    // Customer data is loaded only when a waybill number is
                                    // present. CustomerCode starts at "0" with an empty name, so
                                    // if the waybill search returns nothing, the autocomplete and
                                    // the goods list are still built using code "0".
                                    if (!string.IsNullOrEmpty(this.txtWaybillNo.Text))
                                    {
                                        CustomerCode = "0";
                                        CustomerName = string.Empty;
                                        var res = this.searchCustomerInfo(this.txtWaybillNo.Text);
                                        if (res != null && res.Count > 0)
                                        {
                                            CustomerCode = res[0].CustomerCode;
                                            CustomerName = res[0].CustomerName;
                                        }
                                        // The autocomplete on autoTxtGoodsName1 and the goodsList
                                        // field are both built from the same customer code,
                                        // station text and VipResponse, which keeps the
                                        // suggestions and the stored list in step.
                                        AutoCompleteHelper.InitGoodsInfoAutoComplete(this.autoTxtGoodsName1, CustomerCode, this.autoSationCode.Text, this.VipResponse, false);
                                        goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, this.autoSationCode.Text, this.VipResponse, false);
                                    }
                                }
                                this.txtBrandName1.Text = string.Empty;
                                this.layoutControlItem18.Enabled = false;
                                this.txtGoodsName.Enabled = false;
                                this.layoutControlItem15.Visibility = LayoutVisibility.Never;
                            }
                            else
                            {
                                this.layoutControlItem18.Visibility = LayoutVisibility.Always;

                                this.txtGoodsName.Enabled = true;
                                this.GoodsTypeEdit.Enabled = true;
                            }

                       
                            // Item 75 is shown for complaint type "2060" or "2061". Item 71
                            // appears only for small type 664 and item 76 only for 665. Each of
                            // these three items was hidden by the reset, so every other type
                            // leaves it hidden.
                            if (this.lpFYComplaintType.EditValue.ToString() == "2060" ||
                               this.lpFYComplaintType.EditValue.ToString() == "2061")
                            {
                                this.layoutControlItem75.Visibility = LayoutVisibility.Always;
                            }

                            // Convert.ToInt32 throws on a non-numeric edit value; such an
                            // exception is handled by the catch at the end of the method.
                            if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 664)
                            {
                                this.layoutControlItem71.Visibility = LayoutVisibility.Always;
                            }

                            if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 665)
                            {
                                this.layoutControlItem76.Visibility = LayoutVisibility.Always;
                            }

                            // Fields used by all loss-group types: item 27 is hidden, items 8–11
                            // and 14 are shown, and both delay fields are hidden.
                            this.layoutControlItem27.Visibility = LayoutVisibility.Never;
                            this.layoutControlItem8.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem9.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem10.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem11.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem14.Visibility = LayoutVisibility.Always;

                            this.lciDelayDay.Visibility = LayoutVisibility.Never;
                            this.lciReciveTime.Visibility = LayoutVisibility.Never;
                            //遗失组
                            this.LbDeptName.Text = "遗失组";
                            // The caption of item 18 doubles as a mode flag. The goods name text
                            // is cleared only when the caption actually changes. For example,
                            // switching from a fee-group type (caption "数量") to a loss type
                            // empties the box, while switching between two loss types keeps what
                            // was typed.
                            if (this.layoutControlItem18.Text != "货物名称")
                            {
                                this.layoutControlItem18.Text = "货物名称";
                                this.txtGoodsName.Text = string.Empty;
                            }

                            // Restores the loss-group captions. It enables the reissue checkbox,
                            // makes the worth editor writable and disables the logistics company
                            // box, undoing what the fee group sets.
                            this.layoutControlItem17.Text = "交易金额";
                            this.layoutControlItem20.Text = "补发物流公司";
                            this.TxtGoodsSize.Enabled = false;
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            this.TxtLogisticsCompany.Enabled = false;
                            this.CheckBuFa.Enabled = true;
                            this.txtWorth.Properties.ReadOnly = false;
                            this.lciDelayDay.Visibility = LayoutVisibility.Never;
                            this.lciReciveTime.Visibility = LayoutVisibility.Never;
                        }
                        else if (queryAoDictInfo[0].DealDepartmentId == "004")
                        {
                            this.panelControl1.Visible = false;
                            this.layoutControlItem33.Visibility = LayoutVisibility.Never;
                            ChangeVisibility(false);
                            this.layoutControlItem27.Visibility = LayoutVisibility.Never;
                            this.layoutControlItem8.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem9.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem10.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem11.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem14.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem18.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem18.Enabled = true;
                            this.txtGoodsName.Enabled = true;
                            this.lciDelayDay.Visibility = LayoutVisibility.Always;
                            this.lciReciveTime.Visibility = LayoutVisibility.Always;
                            // Small types 1982, 683 and 677 also show item 28.
                            if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 1982 ||
                                Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 683 ||
                                Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 677)
                            {
                                this.layoutControlItem28.Visibility = LayoutVisibility.Always;
                            }
                            // The receive-time caption depends on the dictionary Code. Codes
                            // "679", "1363" and "682" read "实际转出时间"; every other code reads
                            // "客户实际收到时间".
                            if (queryAoDictInfo[0].Code== "679" || queryAoDictInfo[0].Code == "1363" || queryAoDictInfo[0].Code == "682") 
                            {
                                this.lciReciveTime.Text = "实际转出时间";
                            }
                            else
                                this.lciReciveTime.Text = "客户实际收到时间";
                            // Code "682" hides both delay fields, overriding the Always set a few
                            // lines above.
                            if(queryAoDictInfo[0].Code== "682")
                            {
                                this.lciDelayDay.Visibility = LayoutVisibility.Never;
                                this.lciReciveTime.Visibility = LayoutVisibility.Never;
                            }
                            else
                            {
                                this.lciDelayDay.Visibility = LayoutVisibility.Always;
                                this.lciReciveTime.Visibility = LayoutVisibility.Always;
                            }
                            this.LbDeptName.Text = "延误组";
                            layoutControlItem11.ContentVisible = true;
                            if (this.layoutControlItem18.Text != "货物名称")
                            {
                                this.layoutControlItem18.Text = "货物名称";
                                this.txtGoodsName.Text = string.Empty;
                            }

                            this.layoutControlItem17.Text = "交易金额";
                            this.layoutControlItem20.Text = "补发物流公司";
                            this.TxtLogisticsCompany.Enabled = false;
                            this.TxtLogisticsNo.Enabled = false;
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Black;
                            this.TxtGoodsSize.Enabled = false;
                            this.GoodsTypeEdit.Enabled = true;
                            this.CheckBuFa.Enabled = false;
                            this.txtWorth.Properties.ReadOnly = true;
                            this.layoutControlItem1.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem2.Visibility = LayoutVisibility.Always;
                            this.账号.Visibility = LayoutVisibility.Always;

                            // The applicant price box is enabled only when the update button is
                            // hidden. Item 35 itself is set to Always again a few lines below, so
                            // it shows either way.
                            if (!BtnUpdate.Visible)
                            {
                                //客户诉求
                                this.layoutControlItem35.Visibility = LayoutVisibility.Always;
                                this.txtApplyerPrice.Enabled = true;
                            }
                            this.layoutControlItem29.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem40.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem1.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem2.Visibility = LayoutVisibility.Always;
                            this.账号.Visibility = LayoutVisibility.Always;

                            //客户诉求
                            this.layoutControlItem35.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem29.Visibility = LayoutVisibility.Always;
                            this.layoutControlItem40.Visibility = LayoutVisibility.Always;
                        }
                        //计费组
                        else if (queryAoDictInfo[0].DealDepartmentId == "003")
                        {
                            this.panelControl1.Visible = false;
                            this.layoutControlItem33.Visibility = LayoutVisibility.Never;

                            if (this.cbbSmallApplyType.EditValue.ToString() == "3307")
                            {
                                //index 问题-特殊费用-特殊费用丢失或转移
                                ChangeVisibility(false);
                                this.layoutControlItem27.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem8.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem9.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem10.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem11.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem14.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem18.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem28.Visibility = LayoutVisibility.Always;
                                // Chained assignment: both delay items receive Never.
                                this.lciDelayDay.Visibility = this.lciReciveTime.Visibility = LayoutVisibility.Never;
                            }
                            else if(this.lpFYComplaintType.EditValue.ToString()=="3306")
                            {
                                //index 问题-特殊费用-未使用运单要求返款-取消/废弃运单费用退回
                                ChangeVisibility(false);
                                this.layoutControlItem8.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem9.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem10.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem11.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem14.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem18.Visibility = LayoutVisibility.Never;
                                this.lciDelayDay.Visibility = this.lciReciveTime.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem28.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem27.Visibility = LayoutVisibility.Never;
                            }
                            else if (this.lpFYComplaintType.EditValue.ToString() == "3302")
                            {
                                //index 问题-特殊费用-货物找回费用需求
                                ChangeVisibility(false);
                                this.layoutControlItem30.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem8.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem9.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem10.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem11.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem14.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem18.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem17.Visibility = LayoutVisibility.Always;
                                this.lciDelayDay.Visibility = this.lciReciveTime.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem28.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem30.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem27.Visibility = LayoutVisibility.Never;
                            }
                            else
                            {
                                // Default fee case: the full set of items 8–11, 14 and 18 is
                                // shown, item 27 is hidden, and the goods editors are enabled.
                                ChangeVisibility(true);
                                this.layoutControlItem27.Visibility = LayoutVisibility.Never;
                                this.layoutControlItem8.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem9.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem10.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem11.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem14.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem18.Visibility = LayoutVisibility.Always;
                                this.layoutControlItem18.Enabled = true;
                                this.txtGoodsName.Enabled = true;
                                this.lciDelayDay.Visibility = LayoutVisibility.Never;
                                this.lciReciveTime.Visibility = LayoutVisibility.Never;
                            }

                            // These settings run after every fee sub-branch. They enable the goods
                            // name box and item 18 whatever the sub-branch did, and they set the
                            // captions that reuse the goods fields: item 18 becomes quantity
                            // ("数量"), item 17 actual weight and item 20 volumetric weight, with a
                            // red caption.
                            this.LbDeptName.Text = "费用组";
                            this.TxtGoodsSize.Enabled = true;
                            this.GoodsTypeEdit.Enabled = false;
                            this.txtGoodsName.Enabled = true;
                            this.layoutControlItem18.Enabled = true;
                            // Same caption-as-flag rule as in the other groups: entering the fee
                            // group from another group clears the goods name text once.
                            if (this.layoutControlItem18.Text != "数量")
                            {
                                this.layoutControlItem18.Text = "数量";
                                this.txtGoodsName.Text = string.Empty;
                            }

                            this.layoutControlItem17.Text = "实际重量";
                            this.layoutControlItem20.Text = "体积重量";
                            this.txtWorth.Properties.ReadOnly = false;
                            this.layoutControlItem20.AppearanceItemCaption.ForeColor = Color.Red;
                            this.layoutControlItem21.AppearanceItemCaption.ForeColor = Color.Black;
                            this.CheckBuFa.Enabled = false;
                            this.TxtLogisticsNo.Enabled = false;
                            this.TxtLogisticsCompany.Enabled = true;
                        }
                    }
                }
                // Reached after any branch, including an unmatched department id or an empty
                // lookup, but not after the early return on a null small type.
                this.initControl();
            }
            catch (Exception ex)
            {
                // Any exception raised inside the method shows this message and is logged.
                // Settings applied before the failure stay in place, and initControl is skipped.
                CommonUI.ShowMessageBox("初始化问题小类失败，请稍后重试！");
                Logger.Write(ex);
            }
        }

      
        #region m_WaybillVideo图片浏览返回事件

        /// <summary>
        /// Opens the picture editor on galleryControl1 over m_WaybillImage and passes the literal
        /// 8, the form's IsReadOnly flag and PictureBackHandler as the callback. In update mode it
        /// first raises isUpdateAllowAddPicture.
        /// </summary>
        private void galleryControl1_Click(object sender, EventArgs e)
        {
            if (isUpdate)
            {
                isUpdateAllowAddPicture = true;
            }
            var baseCommon = new BaseCommon();
            baseCommon.PictureShowEdit(galleryControl1, m_WaybillImage, 8, IsReadOnly, null,
                PictureBackHandler);
        }

        /// <summary>
        /// 清空字典
        /// </summary>
        private void ClearImageDict()
        {
            // Clears only the first gallery group, so that group must exist. The dictionary is
            // cleared in the same call, which keeps the shown thumbnails and the stored images in
            // step.
            this.galleryControl1.Gallery.Groups[0].Items.Clear();

            m_WaybillImage.Clear();
        }

        /// <summary>
        /// 图片返回方法
        /// </summary>
        /// <param name="result">返回的结果集</param>
        /// <param name="sender">说明调用的是哪个方法</param>
        /// <param name="control">在该控件上显示图片</param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            if (control != null)
            {
                var baseCommon = new BaseCommon();
                baseCommon.SaveCallBackHandle(result, sender, control as GalleryControl, m_WaybillImage);
            }
        }
        #endregion

        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Prefills the form from a worry-free record. It keeps the record, the reply content and
        /// the picture list in fields, shows a status text, copies the party and goods details, and
        /// locks the waybill and station boxes. It may then run a station lookup and a phone
        /// lookup.
        /// </summary>
        public void SetValueByWorryFree(ArbitrationWorrySearch WorryInfo,
            List<PictureInfo> picDatas,ReplyContentInsert replyContentInsert)
        {
            this._worryInfo = WorryInfo;
            this.replyInfo = replyContentInsert;
            PicDatas = picDatas;
            // Maps the record's state code to the status label. Codes "1" to "10" have texts; a
            // null state or any other code leaves the label empty. For example, state "3" shows
            // "正式上报".
            var state1 = "";
            if (WorryInfo != null && WorryInfo.state != null)
            {
                switch (WorryInfo.state)
                {
                    case "1":
                        state1 = "预赔付待发件方完善";
                        break;
                    case "2":
                        state1 = "已赔付待发件方确认";
                        break;
                    case "3":
                        state1 = "正式上报";
                        break;
                    case "4":
                        state1 = "超时未完善系统撤销";
                        break;
                    case "5":
                        state1 = "无责撤销申请中";
                        break;
                    case "6":
                        state1 = "同意完结";
                        break;
                    case "7":
                        state1 = "撤销完结";
                        break;
                    case "8":
                        state1 = "超时未审核系统撤销";
                        break;
                    case "9":
                        state1 = "超时未确认系统撤销";
                        break;
                    case "10":
                        state1 = "发件方已完善";
                        break;
                }
            }
            LblWorry.Text = state1;
            this.txtWaybillNo.Text = WorryInfo.WaybillNo;
            // Complaint type, small type and goods type are assigned only when the record's values
            // are non-null, so otherwise the current selections stay.
            if (WorryInfo.applyType != null)
                this.lpFYComplaintType.EditValue = WorryInfo.applyType;
            if (WorryInfo.smallApplyType != null)
                this.cbbSmallApplyType.EditValue = WorryInfo.smallApplyType;
            this.txtSendPeople.Text = WorryInfo.senderName;
            this.txtSendTelephoneNo.Text = WorryInfo.senderPhone;
            this.txtReceiverName.Text = WorryInfo.receiverName;
            this.txtReceiverPhone.Text = WorryInfo.receiverPhone;
            this.txtReceiverAddress.Text = WorryInfo.receiverAddress;
            if (WorryInfo.goodsType != null)
                this.GoodsTypeEdit.EditValue = WorryInfo.goodsType;
            this.txtGoodsName.Text = WorryInfo.goodsName;
            this.txtRemarks.Text = WorryInfo.Remark;
            // The consult price from the reply content is copied only when a complaint type is set
            // and it is neither "2060" nor "2061". In those two cases the applicant price box
            // keeps its previous text.
            if (this.lpFYComplaintType.EditValue != null)
                if (this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061")
                {
                    this.txtApplyerPrice.Text = replyContentInsert.ConsultPrice.ToString();
                }


            // The station name goes into the text and the station code into Tag. Both the station
            // and waybill boxes are then disabled, so the prefilled values cannot be edited.
            this.txtResponsStation.Text = WorryInfo.applyerStationName;
            this.txtResponsStation.Tag = WorryInfo.applyerStationCode;
            this.txtResponsStation.Enabled = false;
            this.txtWaybillNo.Enabled = false;
            // AbnormalStationText runs only for a non-blank station code and receives the trimmed
            // code and waybill number.
            if (this.txtResponsStation.Tag != null)
            {
                if (!string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
                {
                    AbnormalStationText(this.txtResponsStation.Tag.ToString().Trim(), this.txtWaybillNo.Text.Trim());
                }
            }

            // Item 9's visibility is set by ChangeBySmallType, so this phone lookup depends on the
            // layout that method last produced. It runs initMobileInfo(1) only when a waybill
            // number is present, item 9 is shown, and both the sender and receiver phones are
            // empty.
            if (!string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()) && this.layoutControlItem9.Visibility == LayoutVisibility.Always)
            {
                if (string.IsNullOrEmpty(this.txtSendTelephoneNo.Text.Trim()) && string.IsNullOrEmpty(this.txtReceiverPhone.Text.Trim()))
                {
                    this.initMobileInfo(1);
                }

            }

        }
    }
}
