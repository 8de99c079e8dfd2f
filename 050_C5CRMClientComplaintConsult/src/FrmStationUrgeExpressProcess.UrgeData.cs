/*
 * Fills the urge-handling form from the in-memory ComplaintProblemInfo model. SetUrgeData first
 * resets every platform-specific control, then applies source-and-state rules in a fixed order;
 * later rules can overwrite captions or the complete button that earlier ones set. It then copies
 * the request fields into the editors and chooses a waybill or order layout. For several platform
 * sources it loads attached images through GetImageListByComplaintId, which leaves its result in
 * the shared ImageFileList field that SetUrgeData reads right after the call, and maps the Extend1
 * code or BigProblemId to display captions. FindHeaderByOrgCode stands apart and always returns a
 * new, empty list.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.ComplaintExpressProcess.Dialog;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.nPrintPrice.PrintOrderPrice;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.Model;
using C5.CRM.Service.Contract.Model.DeliveryScore;
using C5.CRM.Service.Contract.Model.EmailRuleMaintenance;
using C5.CRM.Service.Contract.Model.Order;
using C5.CRM.Service.Contract.Model.SMS;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.EmployeeAppeal;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using C5.CRM.Client.Common.Helper;
using C5.CRM.Client.WillComplaintLayer;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.GridManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.UIComponent;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using CrmProcess=C5.CRM.Common.ComplaintProcessStatus;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Util;
using C5.Common;
using C5.CRM.Client.Contract;
using C5.CRM.Client.Service;
using C5.CRM.Client.WaybillHelper;
using C5.CRM.Grid.View;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using C5.CRM.Client.Utility;
using C5.CRM.Service.Contract.Model.ComplaintApplyFile;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Cefsharp.MyJsEvent;
using CefSharp.WinForms;
using CefSharp;
using C5.Common.Client.FileHelper;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net.LogServiceUtil;
using C5.Common.Client.Log;
using C5.CRM.Client.ComplaintConsult.Confirmation;
using DevExpress.XtraSpreadsheet;
using HtmlAgilityPack;
using C5.Mdm.Service.Contract.Interface;
using C5.CRM.ServiceClient.Mdm;
using C5.Mdm.Service.Contract.AbnormalMaintenance;
using C5.Mdm.Client.Service.ClImport.DataAccess;
using C5.CRM.Client.Ord.CallCenter;
using C5.CRM.Client.PrePayment.ArrivePayment;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉催件窗体
    /// </summary>
    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust"), ComVisibleAttribute(true)]
    public partial class FrmStationUrgeExpressProcess : FrmBase
    {

        #region 设置数据
        /// <summary>
        /// Reads ComplaintProblemInfo and writes only to controls, except for one rule that raises
        /// StateId to 120 after a service count. Order matters throughout. For example, a "菜鸟商家咨询"
        /// request in state 30 with replies on record first gets the caption "回复菜鸟商家", is moved to
        /// 120, and then gets "申请商家完结" from the next rule. The two 唯品会 sources are checked last, so
        /// they disable completion whatever came before.
        /// </summary>
        public void SetUrgeData()
        {
            // Every platform-specific control starts hidden and blank, so the rules below only
            // have to switch on what applies to the current request's source and state.
            lciAmount.ContentVisible = false;
            // lciReplyCaiNiao is switched on again only by the 菜鸟异常协同 and 菜鸟隐私面单 rules below.
            lciReplyCaiNiao.ContentVisible = false;
            // The apply-complete area starts hidden. Every rule that shows it also disables the
            // complete button, apart from the state-35 rules, which only enable the button.
            lciApplyComplete.ContentVisible = false;
            lciCompleteNoticeInfo.ContentVisible = false;
            this.lciReplyPhone.ContentVisible = false;
            chkReplyThird.Visible = false;
            lblCompleteNoticeInfo.Visible = false;
            // With the caption and notice text cleared here, a source that matches no rule shows
            // both as empty.
            chkReplyThird.Properties.Caption = "";
            lblCompleteNoticeInfo.Text = "";
            //是平台派件催件，需要判断是否需要回复咨询催件方才能完结

            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource))
                if (ComplaintProblemInfo.MicroMessageSource == "菜鸟平台催件" || ComplaintProblemInfo.MicroMessageSource == "菜鸟平台物流举证" || ComplaintProblemInfo.MicroMessageSource.Contains("拼多多"))
            {
                // Only state 30 turns on the reply option for these sources. In any other state
                // the controls stay as they were reset above.
                if (ComplaintProblemInfo.StateId == 30)
                {
                    // Reached for the two exact 菜鸟 sources or any source containing "拼多多", and
                    // only in state 30.
                    lciApplyComplete.ContentVisible = true;
                    chkReplyThird.Visible = true;
                    lciCompleteNoticeInfo.ContentVisible = true;
                    // Completion stays blocked until the reply to the enquiring party has been
                    // made, as the notice text tells the user.
                    this.btnCompelte.Enabled = false;
                    // This caption can still be replaced by a later rule when the source also
                    // matches it.
                    chkReplyThird.Properties.Caption = "回复咨询催件方";
                    this.lblCompleteNoticeInfo.Text = "需要先回复咨询催件方才能完结此单";
                    // The reply-phone row is shown by every rule that shows a platform reply area,
                    // including the state-35 rules.
                    this.lciReplyPhone.ContentVisible = true;
                }
            }
            // This block must stay above the state-120 block. It can raise StateId to 120, and
            // that block then runs in the same pass.
            if (ComplaintProblemInfo.MicroMessageSource == "菜鸟商家咨询" && ComplaintProblemInfo.StateId == 30)
            {
                // The controls are shown before the count check, so they apply whether or not
                // StateId is raised below.
                lciApplyComplete.ContentVisible = true;
                chkReplyThird.Visible = true;
                chkReplyThird.Properties.Caption = "回复菜鸟商家";
                lciCompleteNoticeInfo.ContentVisible = true;
                this.lblCompleteNoticeInfo.Text = "需要先回复菜鸟商家才能申请完结此单";
                this.btnCompelte.Enabled = false;
                this.lciReplyPhone.ContentVisible = true;
                //初始化查询催件回复数据
                int retValue = ServiceInvoker.Invoke<IConsultQueryReminderService, int>(service => service.FindCountByMessageWorkId(ComplaintProblemInfo.Id), ModuleName.CRM);
                // A count above zero moves the request to 120. With a count of 0, StateId stays 30
                // and the caption stays "回复菜鸟商家". With a count of 2, StateId becomes 120, and the
                // next block replaces the caption and the notice.
                if (retValue > 0)
                {
                    // This changes the in-memory model, not only the display, so any later use of
                    // StateId on this form sees 120.
                    this.ComplaintProblemInfo.StateId = 120;
                }
            }
            // Also applies to a request loaded in state 120, not only to one raised to 120 just
            // above.
            if (ComplaintProblemInfo.MicroMessageSource == "菜鸟商家咨询" && ComplaintProblemInfo.StateId == 120)
            {
                lciApplyComplete.ContentVisible = true;
                chkReplyThird.Visible = true;
                // Replaces the caption "回复菜鸟商家" when the previous block has just raised the state.
                chkReplyThird.Properties.Caption = "申请商家完结";
                lciCompleteNoticeInfo.ContentVisible = true;
                this.lblCompleteNoticeInfo.Text = "点击申请完结回复菜鸟商家才能完结此单";
                this.btnCompelte.Enabled = false;
                this.lciReplyPhone.ContentVisible = true;
            }
            // Like the first check, Contains is called only on a source that is set.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") && (ComplaintProblemInfo.StateId == 30 || ComplaintProblemInfo.StateId == 120))
            {
                // This rule sets chkReplyThird's caption but not its Visible flag, so the checkbox
                // keeps whatever visibility the earlier rules left. The reply area shown here is
                // lciReplyCaiNiao.
                lciApplyComplete.ContentVisible = true;
                lciReplyCaiNiao.ContentVisible = true;
                chkReplyThird.Properties.Caption = "申请完结菜鸟";
                lciCompleteNoticeInfo.ContentVisible = true;
                lblCompleteNoticeInfo.Text = "普通回复菜鸟或申请完结菜鸟";
                this.btnCompelte.Enabled = false;
                this.lciReplyPhone.ContentVisible = true;
            }
            // In state 35 the complete button is enabled again and the completion notice is
            // hidden, while the reply area stays visible.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") && ComplaintProblemInfo.StateId == 35)
            {
                lciCompleteNoticeInfo.ContentVisible = false;
                lciReplyCaiNiao.ContentVisible = true;
                // Re-enables the button that the reset left as it was and that earlier rules may
                // have disabled. The 唯品会 check further down can still disable it.
                this.btnCompelte.Enabled = true;
                this.lciReplyPhone.ContentVisible = true;
            }
            // Unlike the 菜鸟异常协同 checks, this one needs an exact match, so a source with added text
            // falls through both 隐私面单 rules.
            if (ComplaintProblemInfo.MicroMessageSource == "菜鸟隐私面单" && ComplaintProblemInfo.StateId == 30)
            {
                lciApplyComplete.ContentVisible = true;
                lciReplyCaiNiao.ContentVisible = true;
                chkReplyThird.Properties.Caption = "申请完结菜鸟";
                lciCompleteNoticeInfo.ContentVisible = true;
                this.lblCompleteNoticeInfo.Text = "普通回复菜鸟或申请完结菜鸟";
                this.btnCompelte.Enabled = false;
                this.lciReplyPhone.ContentVisible = true;
            }
            // Mirrors the state-35 rule for 菜鸟异常协同: the button is enabled and the notice hidden,
            // while the reply area stays.
            if (ComplaintProblemInfo.MicroMessageSource == "菜鸟隐私面单" && ComplaintProblemInfo.StateId == 35)
            {
                lciCompleteNoticeInfo.ContentVisible = false;
                lciReplyCaiNiao.ContentVisible = true;
                this.btnCompelte.Enabled = true;
                this.lciReplyPhone.ContentVisible = true;
            }
            // These two sources always block completion, whatever the state. It runs after the
            // other rules, so it overrides any enabling above.
            if (ComplaintProblemInfo.MicroMessageSource == "唯品会全链路" || ComplaintProblemInfo.MicroMessageSource == "唯品会拦截")
            {
                this.btnCompelte.Enabled = false;
            }


            // These plain fields are copied straight from the model with no checks.
            this.txtPlateformValue.Text = ComplaintProblemInfo.PlatformValue;
            this.txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
            this.txtTelephone.Text = ComplaintProblemInfo.CustomerTel;

            // ComplaintTime must have a value, because .Value throws on a null DateTime?.
            this.lblComplaintTime.Text = ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // The urge time and the complaint time both show ComplaintTime in the same format.
            this.txtUrgeTime.Text = ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            this.txtPrescription.Text = ComplaintProblemInfo.Prescription;
            this.txtRemark.Text = ComplaintProblemInfo.Remark;

            this.txtSendAddress.Text = ComplaintProblemInfo.SendAddress;
            this.txtReceiveAddress.Text = ComplaintProblemInfo.ReceiveAddress;


            // The small-problem list depends on the chosen big problem, so it is only filled when
            // a big problem id is set. Otherwise the small-problem value is assigned to an
            // unfilled editor.
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.PromiseTimeProblem, false);
            // The big-problem list is filled before EditValue is set, so the stored id can select
            // an item in it.
            cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
            if (cmbBigProblem.EditValue != null)
            {
                // The cast expects EditValue to hold a boxed int. The small-problem list is
                // rebuilt for the chosen big problem before the small id is set at the next step.
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
            }
            cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;

           
            this.txtUrgeSource.Text = ComplaintProblemInfo.MicroMessageSource;
            // If ComplaintCount is a nullable with no value, ToString gives an empty string and
            // the label reads "0次". A count of 3 reads "3次".
            labUrgeCount.Text = string.IsNullOrEmpty(ComplaintProblemInfo.ComplaintCount.ToString()) ? "0次" : ComplaintProblemInfo.ComplaintCount + "次";
            // The state's description is appended to the urge-type caption in each branch below.
            CrmProcess crmProcess = ComplaintProblemInfo.StateId.GetEnumByValue<CrmProcess>();
            // A waybill number takes precedence over an order number. When both are present, the
            // order-number branch is skipped.
            if (!string.IsNullOrWhiteSpace(ComplaintProblemInfo.WaybillNo))
            {
                // In this branch the stations shown are the sending station and the enquiring
                // station. The codes go in Tag and the names in Text.
                txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
                autotxtSendStation.Tag = ComplaintProblemInfo.SendStationCode;
                autotxtSendStation.Text = ComplaintProblemInfo.SendStationName;
                autotxtCuipieceStation.Tag = ComplaintProblemInfo.ObjectiveStationCode;
                autotxtCuipieceStation.Text = ComplaintProblemInfo.ObjectiveStationName;


                // The evidence, 菜鸟异常协同 and 菜鸟隐私面单 blocks further down can replace this caption
                // with their own prefix.
                this.lblUrgeTypeInfo.Text = "运单咨询催件    " + EnumDescription.GetFieldText(crmProcess);
                // Only the number that identifies the request stays editable, and the station
                // captions change to match the kind of request.
                txtOrderNo.Enabled = false;
                lcSendStation.Text = "发件网点";
                lcCuipieceStation.Text = "咨询催件网点";
                // For a waybill the notice shows the product type name. For an order it shows the
                // order channel name.
                labRegisterNoticeInfo.Text = ComplaintProblemInfo.ProductTypeName;
            }
            else if (!string.IsNullOrWhiteSpace(ComplaintProblemInfo.OrderNo))
            {
                // This mirrors the waybill branch. Here the waybill box is locked and the order
                // number stays editable. When neither number is set, both boxes and the station
                // captions keep their previous state.
                txtWaybillNo.Enabled = false;
                this.lblUrgeTypeInfo.Text = "订单催件    " + EnumDescription.GetFieldText(crmProcess);
                txtOrderNo.Text = ComplaintProblemInfo.OrderNo;
                autotxtSendStation.Tag = ComplaintProblemInfo.SendStationCode;
                autotxtSendStation.Text = ComplaintProblemInfo.SendStationName;
                autotxtCuipieceStation.Tag =ComplaintProblemInfo.ObjectiveStationCode;
                autotxtCuipieceStation.Text = ComplaintProblemInfo.ObjectiveStationName;
                // The same two station editors are relabelled for orders as the pre-assigned and
                // assigned stations.
                lcSendStation.Text = "预分配网点";
                lcCuipieceStation.Text = "分配网点";
                labRegisterNoticeInfo.Text =ComplaintProblemInfo.OrderChannelName;
                
            }
            //显示商品详情
            layoutOrderGoodsDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //显示订单拼接详情
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.OrderGoodsDetailSplice))
            {
                // The goods-detail row, hidden just above, is only shown when there is spliced
                // detail text.
                txtOrderGoodsDetail.Text = ComplaintProblemInfo.OrderGoodsDetailSplice;
                layoutOrderGoodsDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            //咨询催件内容
            this.txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
            // Only CustomerSex 1 turns the toggle on. Any other value, including 0 or unknown,
            // shows it off.
            if (ComplaintProblemInfo.CustomerSex == 1)
            {
                // For example, CustomerSex 1 shows the toggle on, while 2 or 0 shows it off.
                toggleSex.IsOn = true;
            }
            else
            {
                toggleSex.IsOn = false;
            }
            // For logistics-evidence requests, the Extend1 code is mapped to a problem caption.
            // Each caption accepts either of two codes, and an unlisted code leaves the previous
            // caption text unchanged.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证") && ComplaintProblemInfo.Extend1 != null)
            {
                // Extend1 must be non-null here because the Equals calls below run on it. An
                // unlisted code leaves lblOrderProblem with its previous text.
                this.lblOrderProblem.Visible = true;
                this.lblUrgeTypeInfo.Text = "物流举证    " + EnumDescription.GetFieldText(crmProcess);
                // For example, Extend1 "1000002721" selects "收件人未收到货，核实派送情况". The last code in the
                // chain has only one accepted value.
                if (ComplaintProblemInfo.Extend1.Equals("508001") || ComplaintProblemInfo.Extend1.Equals("1000003099"))
                { this.lblOrderProblem.Text = "核实发件运费金额"; }
                else if (ComplaintProblemInfo.Extend1.Equals("506002") || ComplaintProblemInfo.Extend1.Equals("1000002721"))
                { this.lblOrderProblem.Text = "收件人未收到货，核实派送情况"; }

                else if (ComplaintProblemInfo.Extend1.Equals("1025003") || ComplaintProblemInfo.Extend1.Equals("1000002720"))
                { this.lblOrderProblem.Text = "收件人已经收到货物，核实是否当面验货"; }

                else if (ComplaintProblemInfo.Extend1.Equals("1029001") || ComplaintProblemInfo.Extend1.Equals("1000003101"))
                { this.lblOrderProblem.Text = "收件人拒签是否有理由"; }

                else if (ComplaintProblemInfo.Extend1.Equals("1025004") || ComplaintProblemInfo.Extend1.Equals("1000003100"))
                { this.lblOrderProblem.Text = "核实物流验货证明真实性"; }

                else if (ComplaintProblemInfo.Extend1.Equals("1026002") || ComplaintProblemInfo.Extend1.Equals("1000003102"))
                { this.lblOrderProblem.Text = "异常CP单号"; }
                else if (ComplaintProblemInfo.Extend1.Equals("1000004488"))
                { this.lblOrderProblem.Text = "核实收件人是否授权签收"; }

                // The station caption is renamed here, as in the waybill branch, because an
                // evidence request may have come without a waybill number.
                this.lcCuipieceStation.Text = "咨询催件网点";

                // The red caption marks the enquiring station field for these platform requests.
                this.lcCuipieceStation.AppearanceItemCaption.ForeColor = Color.Red;
            }
            else
            {
                // lblOrderProblem can be shown again later by the 菜鸟异常协同 or 菜鸟隐私面单 blocks, which
                // do not depend on the evidence check.
                this.lblOrderProblem.Visible = false;
            }

            // The appeal button is hidden and disabled on every load of this form.
            btnAppeal.Visible = false;
            // Disabling as well as hiding means the button stays off even if layout code later
            // makes it visible.
            btnAppeal.Enabled = false;
            //界面显示内容供录入人使用
            labUrgeReplyType.Visible = false;
            //橙诺达 2.0显示内容
             if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询") || ComplaintProblemInfo.MicroMessageSource.Contains("拼多多") ||
                     ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0") || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同") ||
                ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单")))
            {
                // Both labels are shown and cleared together. If Extend1 is null or matches no
                // code, they stay visible but empty.
                labUrgeReplyType.Visible = true;
                lblBigProblemType.Visible = true;
                labUrgeReplyType.Text = "";
                lblBigProblemType.Text = "";
                //取图片数组
                GetImageListByComplaintId(ComplaintProblemInfo.Id);
                // If the image call fails, ImageFileList is not reassigned and still holds
                // whatever it held before the call.
                IList<string> imageArray = new List<string>();
                // The gallery is only refreshed when at least one file came back. Entries with an
                // empty URL are skipped.
                if (ImageFileList != null && ImageFileList.Count > 0)
                {
                    foreach (ComplaintApplyFileInfo item in ImageFileList)
                    {
                        if (!string.IsNullOrEmpty(item.FileUrl))
                        {
                            imageArray.Add(item.FileUrl);
                        }
                    }
                    // The gallery gets only the non-empty URLs, in the order the service returned
                    // them.
                    SetGalleryControlPictureServer<string>(galleryImageListInfo, imageArray, dicImage);
                }
                // The first chain below is if/else, so the first match wins. For example, Extend1
                // "10274003" or BigProblemId 601 gives "修改地址".
                if (ComplaintProblemInfo.Extend1 != null)
                {
                    // BigProblemId is only considered when Extend1 is non-null, because this whole
                    // chain sits inside that check. For example, an unknown Extend1 with
                    // BigProblemId 607 still gives "包裹破损".
                    if (ComplaintProblemInfo.Extend1.ToString() == "10280002" || ComplaintProblemInfo.BigProblemId == 607)
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "包裹破损";
                    }
                    else if (ComplaintProblemInfo.Extend1.ToString() == "10274003" || ComplaintProblemInfo.BigProblemId ==601 )
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "修改地址";
                    }
                    else if (ComplaintProblemInfo.Extend1.ToString() == "10279004" || ComplaintProblemInfo.BigProblemId == 602)
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "拦截退回咨询";
                    }
                    else if (ComplaintProblemInfo.Extend1.ToString() == "10270004" || ComplaintProblemInfo.BigProblemId == 603)
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "要求送货上门";
                    }
                    else if (ComplaintProblemInfo.Extend1.ToString() == "10234001" || ComplaintProblemInfo.BigProblemId == 604)
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "催派件";
                    }
                    else if (ComplaintProblemInfo.Extend1.ToString() == "10270005"|| ComplaintProblemInfo.BigProblemId == 605)
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "物流停滞";
                    }
                    else if (ComplaintProblemInfo.Extend1.ToString() == "10258007" || ComplaintProblemInfo.BigProblemId == 606)
                    {
                        labUrgeReplyType.Text = "24小时内完结件";
                        lblBigProblemType.Text = "核实签收";
                    }

                    //橙诺达2.0显示内容
                    if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0"))
                    {
                        //催派件
                        if (ComplaintProblemInfo.Extend1.ToString() == "10326003")
                        {
                            // This second chain runs after the first one, so for 橙诺达2.0 sources a
                            // match here overwrites the 24-hour labels. For example, Extend1
                            // "10326003" ends as "6小时内回复件" / "催派件".
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "催派件";
                        }
                        //信息查询
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10330001")
                        {
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "信息查询";
                        }

                        //未拒收显示拒收
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10328002")
                        {
                            // Codes in this group get the 12-hour window. The others in this chain
                            // get 6 hours.
                            labUrgeReplyType.Text = "12小时内回复件";
                            lblBigProblemType.Text = "未拒收显示拒收";
                        }
                        //未联系客户显示联系不上
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10330002")
                        {
                            labUrgeReplyType.Text = "12小时内回复件";
                            lblBigProblemType.Text = "未联系客户显示联系不上";
                        }
                        //客户拒收系统显示签收
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10323003")
                        {
                            labUrgeReplyType.Text = "12小时内回复件";
                            lblBigProblemType.Text = "客户拒收系统显示签收";
                        }
                        //显示签收实际未收到货
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10360002")
                        {
                            labUrgeReplyType.Text = "12小时内回复件";
                            lblBigProblemType.Text = "显示签收实际未收到货";
                        }
                        //未送货上门
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10331002")
                        {
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "未送货上门";
                        }
                        //未经允许包裹放入自提柜
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10937001")
                        {
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "未经允许包裹放入自提柜";
                        }
                        //未经允许包裹放入到代收点（驿站、门卫等）
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10938001")
                        {
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "未经允许包裹放入到代收点（驿站、门卫等）";
                        }
                        //小件员服务态度差
                        else if (ComplaintProblemInfo.Extend1.ToString() == "10323005")
                        {
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "小件员服务态度差";
                        }
                        //大类606的其他问题代码
                        else if (ComplaintProblemInfo.BigProblemId == 606)
                        {
                            // Example: Extend1 "10258007" with BigProblemId 606 first gets
                            // "24小时内完结件" / "核实签收" from the first chain. Because this chain matches
                            // the code to nothing else, this branch then changes it to "6小时内回复件" /
                            // "催派件".
                            labUrgeReplyType.Text = "6小时内回复件";
                            lblBigProblemType.Text = "催派件";
                        }
                    }

                    //菜鸟异常协同
                    if (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同"))
                    {
                        // Contains is called without a null check because the enclosing condition
                        // already requires a non-empty source. This makes lblOrderProblem visible
                        // again even though the evidence check above hid it.
                        this.lblOrderProblem.Visible = true;
                        this.lblUrgeTypeInfo.Text = "菜鸟异常协同    " + EnumDescription.GetFieldText(crmProcess);
                        // For example, Extend1 "1000007620" selects "中转停滞". An unlisted code
                        // leaves the caption text as it was.
                        if (ComplaintProblemInfo.Extend1.Equals("11736003") || ComplaintProblemInfo.Extend1.Equals("1000007622"))
                        { this.lblOrderProblem.Text = "派送停滞"; }
                        else if (ComplaintProblemInfo.Extend1.Equals("11737004") || ComplaintProblemInfo.Extend1.Equals("1000007619"))
                        { this.lblOrderProblem.Text = "揽收停滞"; }

                        else if (ComplaintProblemInfo.Extend1.Equals("11738003") || ComplaintProblemInfo.Extend1.Equals("1000007627"))
                        { this.lblOrderProblem.Text = "修改信息"; }

                        else if (ComplaintProblemInfo.Extend1.Equals("11738004") || ComplaintProblemInfo.Extend1.Equals("1000007624"))
                        { this.lblOrderProblem.Text = "信息核实"; }

                        else if (ComplaintProblemInfo.Extend1.Equals("11743002") || ComplaintProblemInfo.Extend1.Equals("1000007623"))
                        { this.lblOrderProblem.Text = "核实签收"; }

                        else if (ComplaintProblemInfo.Extend1.Equals("11742002") || ComplaintProblemInfo.Extend1.Equals("1000007620"))
                        { this.lblOrderProblem.Text = "中转停滞"; }

                        else if (ComplaintProblemInfo.Extend1.Equals("11742003") || ComplaintProblemInfo.Extend1.Equals("1000007630"))
                        { this.lblOrderProblem.Text = "丢包破损"; }

                        // As for evidence requests, the enquiring station caption is renamed and
                        // shown in red.
                        this.lcCuipieceStation.Text = "咨询催件网点";
                        this.lcCuipieceStation.AppearanceItemCaption.ForeColor = Color.Red;
                    }

                    //菜鸟隐私面单
                    if (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单"))
                    {
                        // Only one code pair is mapped for this source. Any other Extend1 shows
                        // lblOrderProblem with its previous text.
                        this.lblOrderProblem.Visible = true;
                        this.lblUrgeTypeInfo.Text = "菜鸟隐私面单    " + EnumDescription.GetFieldText(crmProcess);
                        // Either "11793001" or "1000009700" selects the single 隐私面单 caption.
                        if (ComplaintProblemInfo.Extend1.Equals("11793001") || ComplaintProblemInfo.Extend1.Equals("1000009700"))
                        { this.lblOrderProblem.Text = "隐私面单-信息核实"; }

                        this.lcCuipieceStation.Text = "咨询催件网点";
                        this.lcCuipieceStation.AppearanceItemCaption.ForeColor = Color.Red;
                    }
                }
            }
            //寄件人
            txtSendName.Text = ComplaintProblemInfo.SendUserName;
            // The sender and receiver fields are filled for every source and state, after all the
            // rules above.
            txtSendPhone.Text = ComplaintProblemInfo.SendUserPhone;
            txtSendMobile.Text = ComplaintProblemInfo.SendUserMobile;

            //收件人
            txtReciverName.Text = ComplaintProblemInfo.ReceiveUserName;
            txtReciverPhone.Text = ComplaintProblemInfo.ReceiveUserTel;
            txtReciverMobile.Text = ComplaintProblemInfo.ReceiveMobile;
        }

        /// <summary>
        /// 根据投诉ID获取图片数组
        /// </summary>
        /// <param name="id"></param>
        public void GetImageListByComplaintId(string id)
        {
            // Service or JSON failures are shown to the user instead of being thrown, so loading
            // the form continues without images.
            try
            {
                // The service returns a JSON array of file records as a string, which is parsed at
                // the next step.
                var result = ServiceInvoker.Invoke<IConsultQueryReminderService, String>(service => service.GetImageListByComplaintId(id), ModuleName.CRM);
                // If the service returns null or an empty string, deserialisation returns null,
                // and the caller then skips the gallery.
                ImageFileList = JsonConvert.DeserializeObject<IList<ComplaintApplyFileInfo>>(result);
            }
            catch (Exception ex)
            {
                // The exception is handled here and not rethrown, so SetUrgeData goes on to the
                // ImageFileList check.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        /// <summary>
        /// 获取三级菜单信息(有顺序)
        /// </summary>
        /// <param name="code">组织编码</param>
        /// <returns>IList</returns>
        public IList<string> FindHeaderByOrgCode(string code)
        {
            // An empty or null code returns an empty list, and a non-empty code currently also
            // yields an empty list. Callers can rely on never getting null.
            if (string.IsNullOrEmpty(code))
                return new List<string>();
            // The non-empty path also returns a new list with nothing added, so both paths give an
            // empty list that the caller may modify.
            IList<string> retValue = new List<string>();
            return retValue;
        }
    }
}
