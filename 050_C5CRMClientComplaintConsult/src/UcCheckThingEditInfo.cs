/*
 * Shows one complaint record in an editable WinForms panel and lets the user reassign its consult
 * station, fetch unmasked phone numbers, dial out, view attached images and register an error
 * report. A host first calls GetComplaintInfoById, which stores the record in the private
 * ComplaintProblemInfo property. The Load handler then copies that record into the editors. It
 * sets labels and button visibility from the record's source text, Extend1 code and state, and
 * from the logged-in user's station. Image URLs fetched per record feed the gallery through the
 * dicImage cache, where a null value marks a download still running. Station changes and bill
 * lookups go back to the host through the DoQueryAndSetTabColor and DoSelectBillEvent events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Common.Control;
using C5.CRM.Service.Contract.Paramters;
using C5.CRM.Client.Common.BIG;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Cef.Core.Serenity.Reporting.Presenters;
using NORRAREL.Framework.Utility.ExtensionMethod;
using NORRAREL.SecurityCenter.Core;
using System.IO;
using System.Net;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace C5.CRM.Client.ComplaintConsult
{
    public class UcCheckThingEditInfo : UcBaseControl
    {
        /// <summary>
        /// The record shown by the panel. Only GetComplaintInfoById assigns it, so it must be
        /// called before the control loads. The Load handler, the station update, the phone lookups
        /// and the error report all read this same object, and some of them change its fields in
        /// place.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; }
        /// <summary>
        /// Display text of the big-problem combo, captured once during Load after the record's
        /// BigProblemId is applied.
        /// </summary>
        public string BigProblemName;
        /// <summary>
        /// Set during Load from the record's StateId. HideComplaintProblemInfo overwrites it with
        /// 已完成.
        /// </summary>
        public ComplaintProcessStatus ComplaintProcessStatus;
        /// <summary>
        /// Image cache keyed by URL. A key with a null value means LoadPictureAsync has started
        /// that download and it has not finished yet. The gallery code skips such entries, and the
        /// click handler filters them out.
        /// </summary>
        private Dictionary<string, ImageCollectionInfo> dicImage = new Dictionary<string, ImageCollectionInfo>();
        public UcCheckThingEditInfo()
        {
            InitializeComponent();
         }
        /// <summary>
        /// Wired to the control's Load event in InitializeComponent. Nothing runs in the designer.
        /// At run time every failure inside, including a null ComplaintTime or a null record, lands
        /// in the single catch at the end. The remaining fields are then left at their designer
        /// defaults.
        /// </summary>
        private new void UcCheckThingEditInfo_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    // Both station boxes get their auto-complete source before any Text or Tag is
                    // written, so later selections return DataRowViews with NAME and CODE columns.
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtSendStation);
                    MdmAutoCompleteHelper.InitStationAutoComplete(autotxtCuipieceStation);
                    EnumBindHelper.InitRadioGroup(rgSex, typeof(SexType));
                    // The big-type list must be filled before EditValue is set, or the lookup has
                    // no row to match BigProblemId against.
                    CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.时效类催查, false);
                    cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
                    BigProblemName = cmbBigProblem.Text;
                    // The small-type list is loaded for the chosen big type, so it stays empty
                    // when no big type was matched. The cast expects the lookup to hold an int
                    // key.
                    if (cmbBigProblem.EditValue != null)
                    {
                        CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
                    }
                    cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;
                    txtUrgeSource.Text = ComplaintProblemInfo.MicroMessageSource;
                    labUrgeCount.Text = string.IsNullOrEmpty(ComplaintProblemInfo.ComplaintCount.ToString()) ? "0次" : ComplaintProblemInfo.ComplaintCount + "次";
                    txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
                    txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
                    // ComplaintTime is nullable. Reading Value on null throws here, and the outer
                    // catch then ends the whole load.
                    lblStatisticDate.Text = ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    txtUrgeTime.Text = ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    txtPrescription.Text = ComplaintProblemInfo.Prescription;
                    txtRemark.Text = ComplaintProblemInfo.Remark;
                    txtSendAddress.Text = ComplaintProblemInfo.SendAddress;
                    txtReceiveAddress.Text = ComplaintProblemInfo.ReceiveAddress;
                    txtPlateformValue.Text = ComplaintProblemInfo.PlatformValue;
                    txtReciverName.Text = ComplaintProblemInfo.ReceiveUserName;
                    txtReciverPhone.Text = ComplaintProblemInfo.ReceiveUserTel;
                    txtReciverMobile.Text = ComplaintProblemInfo.ReceiveMobile;
                    txtSendName.Text = ComplaintProblemInfo.SendUserName;
                    txtSendPhone.Text = ComplaintProblemInfo.SendUserPhone;
                    txtSendMobile.Text = ComplaintProblemInfo.SendUserMobile;
                    txtOrderGoodsDetail.Text = ComplaintProblemInfo.OrderGoodsDetailSplice;
                    labelOrderTag.Text = string.Empty;
                    // The tag label is cleared first and only shows "散" when OrderTag equals the
                    // 散单 product value.
                    if (ComplaintProblemInfo != null && ComplaintProblemInfo.OrderTag == (int)YTOLMSProductForPDA.散单)
                    {
                        labelOrderTag.Text = "散";
                        labelOrderTag.Visible = true;
                    }
                    // A waybill number wins over an order number. When both are present, only the
                    // waybill branch runs, the order box is disabled, and the order number is
                    // never shown.
                    if (!string.IsNullOrWhiteSpace(ComplaintProblemInfo.WaybillNo))
                    {
                        txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
                        autotxtSendStation.Tag = ComplaintProblemInfo.SendStationCode;
                        autotxtSendStation.Text = ComplaintProblemInfo.SendStationName;
                        autotxtCuipieceStation.Tag = ComplaintProblemInfo.ObjectiveStationCode;
                        autotxtCuipieceStation.Text = ComplaintProblemInfo.ObjectiveStationName;
                        labComplaintType.Text = "运单咨询催件";
                        txtOrderNo.Enabled=false;
                        btnLoadOrderBill.Enabled = false;
                        lblSendStationCode.Text = "发件网点";
                        lblObjectiveStationCode.Text = "咨询催件网点";
                        labRegisterNoticeInfo.Text = ComplaintProblemInfo.ProductTypeName;
                    }
                    else if (!string.IsNullOrWhiteSpace(ComplaintProblemInfo.OrderNo))
                    {
                        // Order-only records disable the waybill input. The station labels are
                        // renamed because the two station boxes then hold the pre-assigned and
                        // assigned stations.
                        txtWaybillNo.Enabled = false;
                        btnLoadBill.Enabled = false;
                        labComplaintType.Text = "订单催件";
                        txtOrderNo.Text = ComplaintProblemInfo.OrderNo;
                        autotxtSendStation.Tag = ComplaintProblemInfo.SendStationCode;
                        autotxtSendStation.Text = ComplaintProblemInfo.SendStationName;
                        autotxtCuipieceStation.Tag = ComplaintProblemInfo.ObjectiveStationCode;
                        autotxtCuipieceStation.Text = ComplaintProblemInfo.ObjectiveStationName;
                        lblSendStationCode.Text = "预分配网点";
                        lblObjectiveStationCode.Text = "分配网点";
                        labRegisterNoticeInfo.Text = ComplaintProblemInfo.OrderChannelName;
                    }
                    txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
                    // CustomerSex 1 selects the first radio item, and any other value, including 0
                    // or 2, selects the second.
                    rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1?0:1;
                    ComplaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintProblemInfo.StateId);
                    lblProcessStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
                    // For logistics-proof records, each branch matches one of two Extend1 codes to
                    // a problem label. A code outside these pairs leaves lblOrderProblem with its
                    // designer text. The objective-station label turns red in every case.
                    if (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟平台物流举证") && ComplaintProblemInfo.Extend1 != null)
                    {
                        lblOrderProblem.Visible = true;
                        labComplaintType.Text = "物流举证";
                        if (ComplaintProblemInfo.Extend1.Equals("508001") || ComplaintProblemInfo.Extend1.Equals("1000003099"))
                        {
                            lblOrderProblem.Text = "核实发件运费金额";
                        }
                        else if (ComplaintProblemInfo.Extend1.Equals("506002") || ComplaintProblemInfo.Extend1.Equals("1000002721"))
                        {
                            lblOrderProblem.Text = "收件人未收到货，核实派送情况";
                        }
                        else if (ComplaintProblemInfo.Extend1.Equals("1025003") || ComplaintProblemInfo.Extend1.Equals("1000002720"))
                        {
                            lblOrderProblem.Text = "收件人已经收到货物，核实是否当面验货";
                        }
                        else if (ComplaintProblemInfo.Extend1.Equals("1029001") || ComplaintProblemInfo.Extend1.Equals("1000003101"))
                        {
                            lblOrderProblem.Text = "收件人拒签是否有理由";
                        }
                        else if (ComplaintProblemInfo.Extend1.Equals("1025004") || ComplaintProblemInfo.Extend1.Equals("1000003100"))
                        {
                            lblOrderProblem.Text = "核实物流验货证明真实性";
                            
                        }
                        else if (ComplaintProblemInfo.Extend1.Equals("1026002") || ComplaintProblemInfo.Extend1.Equals("1000003102"))
                        {
                            lblOrderProblem.Text = "异常CP单号";
                           
                        }
                        else if (ComplaintProblemInfo.Extend1.Equals("1000004488")){
                             lblOrderProblem.Text = "核实收件人是否授权签收";

                        }
                        // Relabels the time caption for these records, while the time box still
                        // shows ComplaintTime.
                        labelControl43.Text = "下发时间";
                        lblObjectiveStationCode.Text = "咨询催件网点";
                        lblObjectiveStationCode.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblOrderProblem.Visible = false;
                    }
                    // True when the code that OrgDataService returns for the record's send station
                    // equals the user's station id. This decides which of the two visibility rules
                    // below applies to the station-change button.
                    bool blos = OrgDataService.FindProCodeByCode(ComplaintProblemInfo.SendStationCode) == AuthManager.AuthUserInfo.StationId;
                    if (blos)
                    {
                        //1不显示  2，所在网点不是发文网点并且不是有网点经理以上的网点 显示
                        btnUpdate.Visible = false;
                        // In the matching case, users of HEAD, MANAGE_AREA or REGION_MANAGE
                        // stations fall into the empty branch, so the button stays hidden. For
                        // example, a plain-station user on a record whose state is neither 待指派 nor
                        // 待下发 sees it.
                        if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                        {

                        }
                        else
                        {
                            if (ComplaintProblemInfo.StateId != (int)ComplaintProcessStatus.待指派 && ComplaintProblemInfo.StateId != (int)ComplaintProcessStatus.待下发)
                            {
                                btnUpdate.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        // When the stations do not match, only a HEAD user can see the button, and
                        // again only for states other than 待指派 and 待下发.
                        btnUpdate.Visible = false;
                        if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                        {
                            if (ComplaintProblemInfo.StateId != (int)ComplaintProcessStatus.待指派 && ComplaintProblemInfo.StateId != (int)ComplaintProcessStatus.待下发)
                            {
                                btnUpdate.Visible = true;
                            }
                        }

                    }
                    labUrgeReplyType.Visible = false;
                    // These platform sources get the reply-time and problem-type labels and the
                    // image gallery. Both labels start empty, so an Extend1 code that matches no
                    // rule below leaves them blank but visible.
                    if (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟商家咨询") || ComplaintProblemInfo.MicroMessageSource.Contains("拼多多")
                        || ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0") || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同")
                        || ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单"))
                    {
                        labUrgeReplyType.Visible = true;
                        lblBigProblemType.Visible = true;
                        labUrgeReplyType.Text = "";
                        lblBigProblemType.Text = "";

                        // Fills ImageFileList synchronously from the service before the gallery is
                        // built. The gallery is only touched when at least one file has a
                        // non-empty URL list to pass on.
                        GetImageListByComplaintId(ComplaintProblemInfo.Id);
                        IList<string> IL=new List<string>();
                        if (ImageFileList != null && ImageFileList.Count > 0)
                        {
                            foreach (ComplaintApplyFileInfo fileInfo in ImageFileList)
                            {
                                if (!string.IsNullOrEmpty(fileInfo.FileUrl))
                                {
                                    IL.Add(fileInfo.FileUrl);
                                }
                            }
                            SetGalleryControlPictureServer<string>(galleryImageListInfo, IL, dicImage);
                        }
                        if (ComplaintProblemInfo.Extend1 != null)
                        {
                            // First rule set: each branch matches either of two Extend1 codes or a
                            // BigProblemId from 601 to 607, and the first match wins.
                            if (ComplaintProblemInfo.Extend1.ToString() == "10280002" || ComplaintProblemInfo.Extend1.ToString() == "1000002713" || ComplaintProblemInfo.BigProblemId == 607)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "包裹破损";
                            }
                            else if (ComplaintProblemInfo.Extend1.ToString() == "10274003" || ComplaintProblemInfo.Extend1.ToString() == "1000002717" || ComplaintProblemInfo.BigProblemId == 601)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "修改地址";
                            }
                            else if (ComplaintProblemInfo.Extend1.ToString() == "10279004" || ComplaintProblemInfo.Extend1.ToString() == "1000002712" || ComplaintProblemInfo.BigProblemId == 602)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "拦截退回咨询";
                            }
                            else if (ComplaintProblemInfo.Extend1.ToString() == "10270004" || ComplaintProblemInfo.Extend1.ToString() == "1000002714" || ComplaintProblemInfo.BigProblemId == 603)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "要求送货上门";
                            }
                            else if (ComplaintProblemInfo.Extend1.ToString() == "10234001" || ComplaintProblemInfo.Extend1.ToString() == "1000002716" || ComplaintProblemInfo.BigProblemId == 604)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "催派件";
                            }
                            else if (ComplaintProblemInfo.Extend1.ToString() == "10270005" || ComplaintProblemInfo.Extend1.ToString() == "1000002718" || ComplaintProblemInfo.BigProblemId == 605)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "物流停滞";
                            }
                            else if (ComplaintProblemInfo.Extend1.ToString() == "10258007" || ComplaintProblemInfo.Extend1.ToString() == "1000002715" || ComplaintProblemInfo.BigProblemId == 606)
                            {
                                labUrgeReplyType.Text = "24小时内完结件";
                                lblBigProblemType.Text = "核实签收";
                            }

                            //橙诺达2.0
                            if (!string.IsNullOrEmpty(ComplaintProblemInfo.MicroMessageSource) && ComplaintProblemInfo.MicroMessageSource.Contains("橙诺达2.0")){
                               
                                // These rules run after the first set, so they override it. For
                                // example, a 橙诺达2.0 record with BigProblemId 606 and an unlisted
                                // Extend1 first gets 24小时内完结件/核实签收, then 6小时内回复件/催派件 from the
                                // final branch.
                                if (ComplaintProblemInfo.Extend1.ToString() == "10326003")
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "催派件";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10330001")
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "信息查询";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10328002")
                                {
                                    labUrgeReplyType.Text = "12小时内回复件";
                                    lblBigProblemType.Text = "未拒收显示拒收";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10909002")
                                {
                                    labUrgeReplyType.Text = "12小时内回复件";
                                    lblBigProblemType.Text = "未联系客户显示联系不上";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10323003")
                                {
                                    labUrgeReplyType.Text = "12小时内回复件";
                                    lblBigProblemType.Text = "客户拒收系统显示签收";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10360002")
                                {
                                    labUrgeReplyType.Text = "12小时内回复件";
                                    lblBigProblemType.Text = "显示签收实际未收到货";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10331002")
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "未送货上门";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10937001")
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "未经允许包裹放入自提柜";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10938001")
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "未经允许包裹放入到代收点（驿站、门卫等）";
                                }
                                else if (ComplaintProblemInfo.Extend1.ToString() == "10323005")
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "小件员服务态度差";
                                }
                                else if (ComplaintProblemInfo.BigProblemId == 606)
                                {
                                    labUrgeReplyType.Text = "6小时内回复件";
                                    lblBigProblemType.Text = "催派件";
                                }
                            }

                            //如果是菜鸟异常协同类型的 显示订单问题
                            if (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟异常协同"))
                            {
                                // For exception-collaboration sources, the complaint type and
                                // order-problem label are replaced. Unlisted codes keep whatever
                                // lblOrderProblem held before, and the objective-station caption
                                // turns red.
                                lblOrderProblem.Visible = true;
                                labComplaintType.Text = "菜鸟异常协同";
                                if (ComplaintProblemInfo.Extend1.Equals("11736003") || ComplaintProblemInfo.Extend1.Equals("1000007622"))
                                {
                                    lblOrderProblem.Text= "派送停滞";
                                }
                                else if (ComplaintProblemInfo.Extend1.Equals("11737004") || ComplaintProblemInfo.Extend1.Equals("1000007619"))
                                {
                                    lblOrderProblem.Text = "揽收停滞";
                                }
                                else if (ComplaintProblemInfo.Extend1.Equals("11738003") || ComplaintProblemInfo.Extend1.Equals("1000007627"))
                                {
                                    lblOrderProblem.Text = "修改信息";
                                }
                                else if (ComplaintProblemInfo.Extend1.Equals("11738004") || ComplaintProblemInfo.Extend1.Equals("1000007624"))
                                {
                                    lblOrderProblem.Text = "信息核实";
                                }
                                else if (ComplaintProblemInfo.Extend1.Equals("11743002") || ComplaintProblemInfo.Extend1.Equals("1000007623"))
                                {
                                    lblOrderProblem.Text = "核实签收";
                                }
                                else if (ComplaintProblemInfo.Extend1.Equals("11742002") || ComplaintProblemInfo.Extend1.Equals("1000007620"))
                                {
                                    lblOrderProblem.Text = "中转停滞";
                                }
                                else if (ComplaintProblemInfo.Extend1.Equals("11742003") || ComplaintProblemInfo.Extend1.Equals("1000007630"))
                                {
                                    lblOrderProblem.Text = "丢包破损";
                                }
                                lblObjectiveStationCode.Text = "咨询催件网点";
                                lblObjectiveStationCode.ForeColor = Color.Red;
                            }
                            //如果是菜鸟隐私面单投诉
                            if (ComplaintProblemInfo.MicroMessageSource.Contains("菜鸟隐私面单"))
                            {
                                // Privacy-waybill sources map one pair of Extend1 codes to a
                                // label, and any other code leaves lblOrderProblem as it was.
                                lblOrderProblem.Visible = true;
                                labComplaintType.Text = "菜鸟隐私面单";
                                if (ComplaintProblemInfo.Extend1.Equals("11793001") || ComplaintProblemInfo.Extend1.Equals("1000009700"))
                                {
                                    lblOrderProblem.Text = "隐私面单-信息核实";
                                }
                                lblObjectiveStationCode.Text = "咨询催件网点";
                                lblObjectiveStationCode.ForeColor = Color.Red;
                            }
                        }
                    }
                    //登记报错按钮
                    btnReportRegistError.Visible = false;
                    // The error-report button starts hidden. It is shown only for HEAD,
                    // MANAGE_AREA or REGION_MANAGE authority whose record source is exactly
                    // "人工催件", compared for equality rather than with Contains, and whose state is
                    // not 待下发. A null authority keeps it hidden.
                    CrmAuthorityInfo authorType = ComplaintNetHelper.GetAuthorType();
                    if (authorType != null)
                    {
                        if (authorType.StationType == StationType.HEAD || authorType.StationType == StationType.MANAGE_AREA || authorType.StationType == StationType.REGION_MANAGE)
                        {
                            if (ComplaintProblemInfo.MicroMessageSource == "人工催件" && ComplaintProblemInfo.StateId != (int)ComplaintProcessStatus.待下发)
                            {
                                btnReportRegistError.Visible = true;
                            }
                        }
                    }
                    // The related-station panel receives the same record object last, after all
                    // fields here are filled.
                    ucUrgeExpressRelatedStation1.SetComplaintRelatedStations(ComplaintProblemInfo);
                }

                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

       #region 方法

        /// <summary>
        /// Hides the inherited DesignMode. It reports design time either when LicenseManager is in
        /// design-time mode or when the current process is named DEVENV. The second test covers
        /// controls built inside the designer while the usage mode reads as runtime.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool isDesignMode = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    isDesignMode = true;
                }
                else
                {
                    string progName = Process.GetCurrentProcess().ProcessName.ToUpper();
                    if (progName.Equals("DEVENV"))
                    {
                        isDesignMode = true;
                    }
                }
                return isDesignMode;
            }
        }

        /// <summary>
        /// Fetches the record through IConsultQueryReminderService, DES-decodes the reply, strips
        /// NUL characters and deserializes the JSON. The result is stored in ComplaintProblemInfo
        /// even when it is null. A null result shows a message and returns null. A thrown error is
        /// reported and also returns null, leaving the property as it was before the call.
        /// </summary>
        public ComplaintProblemInfo GetComplaintInfoById(string id)
        {
            try
            {
                string rtnResult = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(delegate(IConsultQueryReminderService service)
                {
                    return service.GetComplaintUrgeInfoById(id);
                }, ModuleName.CRM);
                rtnResult = DesHelper.DesDecode(rtnResult);
                //由于最程序 返回结果有\0导致 Json 解析失败，需替换
                rtnResult = Regex.Replace(rtnResult, "\0", "");
                ComplaintProblemInfo = JsonConvert.DeserializeObject<ComplaintProblemInfo>(rtnResult);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("没有获取到任何催件信息");
                    return null;
                }
                else
                {
                    return ComplaintProblemInfo;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        #region 获得投诉/催查图片列表
        private IList<ComplaintApplyFileInfo> ImageFileList { get; set; }
        /// <summary>
        /// Replaces ImageFileList with the service's list for the id. If the call or the JSON parse
        /// throws, the error is shown and the previous list stays in place.
        /// </summary>
        public void GetImageListByComplaintId(string id)
        {
            try
            {
                string rtnResult = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(delegate (IConsultQueryReminderService service)
                {
                    return service.GetImageListByComplaintId(id);
                }, ModuleName.CRM);
                ImageFileList = JsonConvert.DeserializeObject<IList<ComplaintApplyFileInfo>>(rtnResult);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 验证

        /// <summary>
        /// Checks run in order: empty, CRM prefix or unified bill type (accepted with no further
        /// check), the fixed literal (rejected), then BarcodeHelper's BILLNO rule. For example,
        /// "crm001" upper-cases to "CRM001" and passes at the second check. The empty test uses the
        /// untrimmed text, so a value of spaces alone moves on to the later checks.
        /// </summary>
        private bool ValidateWaybillNo()
        {
            string errorMessage = "";
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text.Trim());
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }

            if (txtWaybillNo.Text.Trim().ToUpper().StartsWith("CRM") || barCodeType == BarCodeType.UNITE_BILLNO)
            {
                return true;
            }
            if (txtWaybillNo.Text == "**********")
            {
                CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            if (!BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.BILLNO, ref errorMessage))
            {
                CommonUI.ShowNoticeMessageBox(errorMessage);
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Mirrors ValidateWaybillNo for the order box but validates against BarCodeType.ORDER. Any
        /// failure focuses and selects the box so the user can retype.
        /// </summary>
        private bool ValidateOrderNo()
        {
            string errorMessage = "";
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(txtOrderNo.Text.Trim());
            //验证不能为空
            if (string.IsNullOrEmpty(txtOrderNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入订单号");
                txtOrderNo.Focus();
                txtOrderNo.SelectAll();
                return false;
            }

            if (txtOrderNo.Text.Trim().ToUpper().StartsWith("CRM") || barCodeType == BarCodeType.UNITE_BILLNO)
            {
                return true;
            }
            if (txtOrderNo.Text == "**********")
            {
                CommonUI.ShowNoticeMessageBox("订单号格式不正确");
                txtOrderNo.Focus();
                txtOrderNo.SelectAll();
                return false;
            }
            if (!BarcodeHelper.Vaildate(txtOrderNo.Text.Trim().ToUpper(), BarCodeType.ORDER, ref errorMessage))
            {
                CommonUI.ShowNoticeMessageBox(errorMessage);
                txtOrderNo.Focus();
                txtOrderNo.SelectAll();
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Reuses the key handler by faking an Enter key with a null sender, so clicking and
        /// pressing Enter follow the same validation path.
        /// </summary>
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            txtWaybillNo_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// The designer wires this handler to KeyUp, not KeyDown. Only Enter proceeds, and only a
        /// valid number is passed on, trimmed and upper-cased.
        /// </summary>
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!ValidateWaybillNo()) { return; }
                OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());
            }
        }

        /// <summary>
        /// 外部访问事件
        /// </summary>
        public event Action<string> DoSelectBillEvent;
        /// <summary>
        /// 触发事件
        /// </summary>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            // With no subscriber the lookup request is dropped silently.
            if (DoSelectBillEvent != null)
            {
                DoSelectBillEvent(waybillNo);
            }
        }

        /// <summary>
        /// 隐藏投诉问题信息
        /// </summary>
        public void HideComplaintProblemInfo()
        {
            // Marks the panel as completed and makes seven editors read-only. The other text boxes
            // and buttons are left as they were.
            ComplaintProcessStatus = ComplaintProcessStatus.已完成;
            lblProcessStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
            //设置只读
            txtCustomerName.Properties.ReadOnly = true;
            txtTelephone.Properties.ReadOnly = true;
            txtOrderNo.Properties.ReadOnly = true;
            txtWaybillNo.Properties.ReadOnly = true;
            autotxtSendStation.Properties.ReadOnly = true;
            autotxtCuipieceStation.Properties.ReadOnly = true;
            txtComplaintContent.Properties.ReadOnly = true;
        }
        private void btnLoadOrderBill_Click(object sender, EventArgs e)
        {
            txtOrderNo_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Same flow as the waybill handler, but the order number is sent through the same
        /// DoSelectBillEvent, so subscribers get either kind of number.
        /// </summary>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!ValidateOrderNo()) { return; }
                OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtOrderNo.Text) ? null : txtOrderNo.Text.Trim().ToUpper());
            }
        }
        /// <summary>
        /// Checks run in order. A null Tag means the text was typed rather than picked, because
        /// only the ItemSelected handler sets Tag. Then the text must not be empty. Then the code
        /// and name must differ from the current objective station. Only then is the update sent.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (autotxtCuipieceStation.Tag == null)
            {
                CommonUI.ShowMessageBox("请选择催件网点，手输无效");
                return;
            }
            if (string.IsNullOrEmpty(autotxtCuipieceStation.Text))
            {
                CommonUI.ShowMessageBox("请选择催件网点，催件网点不能为空");
                return;
            }
            if (object.Equals(autotxtCuipieceStation.Tag, ComplaintProblemInfo.ObjectiveStationCode) && autotxtCuipieceStation.Text == ComplaintProblemInfo.ObjectiveStationName)
            {
                CommonUI.ShowMessageBox("请选择新的催件网点，手输无效");
                return;
            }
            try
            {
                // The update object carries just the id, the new station code and name, and the
                // old station code in Extend3. The full record is not sent.
                ComplaintProblemInfo info = new ComplaintProblemInfo();
                info.Id = ComplaintProblemInfo.Id;
                info.ObjectiveStationCode = autotxtCuipieceStation.Tag != null ? autotxtCuipieceStation.Tag.ToString() : null;
                info.ObjectiveStationName = autotxtCuipieceStation.Text;
                //增加咨询催件原网点的节点
                info.Extend3 = ComplaintProblemInfo.ObjectiveStationCode;

                // The history row records old and new station code and name, the acting user and
                // station, and a readable "old 改为 new" summary. It goes to the service together
                // with the update.
                CrmUrgeUpdateHistoryInfo historyInfo = new CrmUrgeUpdateHistoryInfo();
                historyInfo.Id = Guid.NewGuid().ToString();
                historyInfo.UrgeId = ComplaintProblemInfo.Id;
                historyInfo.WaybillNo = ComplaintProblemInfo.WaybillNo;
                historyInfo.RegisterUserCode = AuthManager.AuthUserInfo.UserCode;
                historyInfo.RegisterUserName = AuthManager.AuthUserInfo.UserName;
                historyInfo.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                historyInfo.RegisterStationName = AuthManager.AuthUserInfo.StationName;
                historyInfo.UpdateContent = "咨询催件网点  \"" + ComplaintProblemInfo.ObjectiveStationCode + "/" + ComplaintProblemInfo.ObjectiveStationName + "\"  改为  \"" + autotxtCuipieceStation.Tag.ToString() + "/" + autotxtCuipieceStation.Text + "\"";

                historyInfo.UpdateTime = DateTime.Now;
                historyInfo.CreateTime = DateTime.Now;
                historyInfo.CreateUserCode = AuthManager.AuthUserInfo.UserCode;
                historyInfo.CreateUserName = AuthManager.AuthUserInfo.UserName;
                historyInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                historyInfo.CreateStationName = AuthManager.AuthUserInfo.StationName;
                historyInfo.DeleteTag = 0;
                historyInfo.OldUrgeStationCode = ComplaintProblemInfo.ObjectiveStationCode;
                historyInfo.OldUrgeStationName = ComplaintProblemInfo.ObjectiveStationName;
                historyInfo.NewUrgeStationCode = autotxtCuipieceStation.Tag.ToString();
                historyInfo.NewUrgeStationName = autotxtCuipieceStation.Text;
                historyInfo.UrgeContent = ComplaintProblemInfo.ComplaintContent;
                
                #region 调用后台更改催查记录

                ServiceInvoker.Invoke<IConsultQueryReminderService>(delegate(IConsultQueryReminderService p)
                {
                    p.UpdateUrgeOrg(info, historyInfo);
                }, ModuleName.CRM);
                CommonUI.ShowMessageBox("修改成功");
                // The local record is updated only after the service call returns without error. A
                // second click with the same station is then refused by the unchanged-station
                // check. The host is told to refresh through DoQueryAndSetTabColor.
                ComplaintProblemInfo.ObjectiveStationCode = autotxtCuipieceStation.Tag.ToString();
                ComplaintProblemInfo.ObjectiveStationName = autotxtCuipieceStation.Text;
                OnDoQueryAndSetTabColor();
                #endregion
                
            }
            catch (Exception exce)
            {
                CommonUI.HandleUIException(exce);
            }
            
        }
       /// <summary>
        /// 根据运单号或订单号 网点编码 查询网点及父节点；
       /// </summary>
        /// <param name="code"></param>
       /// <returns></returns>
        public IList<string> FindHeaderByOrgCode(string code)
        {
            if (string.IsNullOrEmpty(code)) return new List<string>();
            IList<string> ss=new List<string>();
            return ss;
        }
       /// <summary>
       /// 选中网点赋值
       /// </summary>
       /// <param name="obj"></param>
        private void autotxtSendStation_ItemSelected(object obj)
        {
            // Copies the chosen row's NAME into Text and CODE into Tag, with the box's triggers
            // switched off while both are written. btnUpdate_Click depends on Tag being set here.
            DataRowView drRow = obj as DataRowView;
            if (drRow != null)
            {
                autotxtSendStation.TriggersEnabled = false;
                autotxtSendStation.Text = drRow["NAME"] as string;
                autotxtSendStation.Tag = drRow["CODE"] as string;
                autotxtSendStation.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// Same as the send-station handler. The Tag written here is the station code that
        /// btnUpdate_Click sends as the new objective station.
        /// </summary>
        private void autotxtCuipieceStation_ItemSelected(object obj)
        {
            DataRowView drRow = obj as DataRowView;
            if (drRow != null)
            {
                autotxtCuipieceStation.TriggersEnabled = false;
                autotxtCuipieceStation.Text = drRow["NAME"] as string;
                autotxtCuipieceStation.Tag = drRow["CODE"] as string;
                autotxtCuipieceStation.TriggersEnabled = true;
            }
        }
        #region 投诉图片展示
        /// <summary>
        /// 设置服务器大图路径到画廊控件上
        /// </summary>
        /// <typeparam name="T">贴到控件上的图片路徑</typeparam>
        /// <param name="c"></param>
        /// <param name="list"></param>
        public static void SetGalleryControlPictureServer<T>(DevExpress.XtraBars.Ribbon.GalleryControl c, IList<string> list, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // Works only on the first gallery group and clears it first. A null or empty list
            // leaves the gallery untouched. A cached image becomes a 208-pixel thumbnail straight
            // away. A cached null entry means its download is still running, so it is skipped. An
            // unknown URL starts LoadPictureAsync, which adds its item later.
            if (list != null && list.Count > 0)
            {
                c.Gallery.Groups[0].Items.Clear();
                if (imageDict != null)
                {
                    foreach (string url in list)
                    {
                        if (imageDict.ContainsKey(url))
                        {
                            ImageCollectionInfo info = imageDict[url];
                            if (info == null || info.Image == null)
                            {
                                continue;
                            }
                            GalleryItem galleryItem = new GalleryItem
                            {
                                Tag = url,
                                Image = CommonImageThumbnailHelper.Default.CreateThumbnail(imageDict[url].Image, 208)
                            };
                            c.Gallery.Groups[0].Items.Add(galleryItem);
                        }
                        else
                        {
                            LoadPictureAsync(c, imageDict, url,list.Count);

                        }
                    }
                }
            }
        }
       
        private void galleryImageListInfo_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Before previewing, any gallery item missing from the cache is downloaded
            // synchronously. The preview then picks the cached image whose FileName equals the
            // clicked item's URL, or the first one. The caption uses a 1-based number, so waybill
            // "123" at index 2 gives "123图3".
            GetGalleryControlPictureServer(galleryImageListInfo, dicImage);
            List<ImageCollectionInfo> dicList = dicImage.Values.Where(a => a != null).ToList();
            if (dicList.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("有效图片过少,不能预览！");
                return;
            }
            int defIndex = 0;
            int matchIndex = dicList.FindIndex(a => a.FileName == e.Item.Tag.ToString());
            if (matchIndex > -1) //如果没有，选择第一个
                defIndex = matchIndex;

            var formPictureShow = new FrmPictureShow(dicList[defIndex].Image);
            formPictureShow.ShowEdit(dicList[defIndex].Image, true, string.Format("{0}图{1}",txtWaybillNo.Text,defIndex+1));
        }
        /// <summary>
        /// Downloads each gallery item's URL that is not yet cached, one at a time on the calling
        /// thread. The image is stored through ImageCollectionInfo's shared instance. A failed
        /// download is reported and the loop continues with the next item. The finally block aborts
        /// the request and closes the stream whether or not the download worked.
        /// </summary>
        public static void GetGalleryControlPictureServer(DevExpress.XtraBars.Ribbon.GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            if (c.Gallery.Groups[0].Items.Count > 0)
            {
                foreach (GalleryItem list in c.Gallery.Groups[0].Items)
                {
                    if (list.Tag != null)
                    {
                        if (!imageDict.ContainsKey(list.Tag.ToString()))
                        {
                            HttpWebRequest httpReq = null;
                            Stream stream = null;
                            try
                            {
                                httpReq = (HttpWebRequest)WebRequest.Create(list.Tag.ToString()); ;
                                using (stream = httpReq.GetResponse().GetResponseStream())
                                {
                                    Image image = Image.FromStream(stream);
                                    ImageCollectionInfo.CreateInstance.SetValue(list.Tag.ToString(), list.Tag.ToString(), image);
                                    imageDict.Add(list.Tag.ToString(), ImageCollectionInfo.Instance.GetCollectionInfo);
                                }
                            }
                            catch (Exception ex)
                            {
                                CommonUI.HandleUIException(ex);
                            }
                            finally
                            {
                                if (httpReq != null)
                                {
                                    httpReq.Abort();
                                    httpReq = null;
                                }
                                if (stream != null)
                                {
                                    stream.Close();
                                    stream.Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }
        private static void LoadPictureAsync(DevExpress.XtraBars.Ribbon.GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict, string url, int count)
        {
            // A null entry is added before loading starts, so a repeated URL in the same list is
            // seen as pending and skipped rather than loaded twice.
            PictureEdit pe = new PictureEdit();
            imageDict.Add(url, null);
            pe.LoadAsync(url);
            pe.LoadCompleted += delegate(object sender, EventArgs e)
            {
                // On completion the placeholder is removed. A failed load, with no image, leaves
                // no entry at all, so a later gallery fill tries that URL again.
                if (imageDict.ContainsKey(url)) imageDict.Remove(url);
                if (pe.Image == null) return;
                // The loaded image is cloned twice, once for the thumbnail and once for the cache,
                // so the two never share one Image object.
                GalleryItem galleryItem = new GalleryItem
                {
                    Tag = url,
                    Image = CommonImageThumbnailHelper.Default.CreateThumbnail((Image)pe.Image.Clone(), 208)
                };
                ImageCollectionInfo imageCollectionInfo = new ImageCollectionInfo()
                {
                    FileName = galleryItem.Tag.ToString(),
                    FilePath = galleryItem.Tag.ToString(),
                    Image = (Image)pe.Image.Clone()
                };

                imageDict.Add(url, imageCollectionInfo);
                c.Gallery.Groups[0].Items.Add(galleryItem);
                // Count includes pending placeholders. With three new URLs and an empty cache, the
                // three null entries already make Count 3. The first successful completion
                // therefore passes this test and checks the first item. A failed load drops its
                // entry, so Count stays at 2 from then on.
                if (count == imageDict.Count && c.Gallery.Groups[0].Items.Count > 0)
                {
                    c.Gallery.Groups[0].Items[0].Checked = true;
                    if (c.Gallery.Groups[0].Items.Count > 5)
                        c.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
                }
            };
        }
        #endregion
       
        #region 登记报错
        private void btnReportRegistError_Click(object sender, EventArgs e)
        {
            try
            {
                // Stamps the shared record with the 催件 node type before the check. The dialog
                // opens modally only when ComplaintNetHelper approves this record id and type, and
                // the dialog receives the same record object.
                if (ComplaintProblemInfo != null)
                {
                    int typeCode = (int)ComplaintNodeType.催件;
                    ComplaintProblemInfo.TypeCode = typeCode;
                    bool check = ComplaintNetHelper.FindReportRegistError(ComplaintProblemInfo.Id, typeCode);
                    if (check)
                    {
                        FrmReportRegisterError form = new FrmReportRegisterError();
                        form.ComplaintProblemInfo = ComplaintProblemInfo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 催件电话

        private void txtTelephone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CallTel(txtTelephone);
        }
        
        /// <summary>
        /// The number is trimmed and must be 7 to 15 characters, both inclusive. For example,
        /// "12345" (5) is refused, while an 11-character number is passed to CallPhoneManager.
        /// </summary>
        private void CallTel(ButtonEdit buttonEdit)
        {
            if (string.IsNullOrEmpty(buttonEdit.Text.Trim()))
            {
                CommonUI.ShowMessageBox("电话号码不能为空");
                return;
            }
            string tel = buttonEdit.Text.Trim();
            if (tel.Length < 7 || tel.Length > 15)
            {
                CommonUI.ShowMessageBox("电话号码不正确");
                return;
            }
            CallPhoneManager.OutCallAutoPhone(tel);
        }
        #endregion

        /// <summary>
        /// Passes the flag on to the related-station panel, which decides what it allows editing.
        /// </summary>
        public void relatedStationAuthority(bool controlVisiable)
        {
            ucUrgeExpressRelatedStation1.StationCanEdit(controlVisiable);
        }

        #region 查询客户电话

        private void btnFindCustomerTel_Click(object sender, EventArgs e)
        {
            try
            {
                // Each lookup button sends the record id with type 时效类催查电话 and sets one query flag
                // to 1. This one asks for the customer phone. A non-empty answer is written both
                // to the record and to the box, and an empty answer leaves both as they were.
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关催查信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = (int)ComplaintType.时效类催查电话;
                request.IsQueryCustomerTel = 1;
                CheckPhoneResponse result = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (result != null && !string.IsNullOrEmpty(result.CustomerTel))
                {
                    ComplaintProblemInfo.CustomerTel = result.CustomerTel;
                    txtTelephone.Text = result.CustomerTel;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Asks for the receiver phone only. The result updates ReceiveUserTel and the receiver
        /// phone box when it is non-empty.
        /// </summary>
        private void btnFindReceivePhone_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关催查信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = (int)ComplaintType.时效类催查电话;
                request.IsQueryReceivePhone = 1;
                CheckPhoneResponse result = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (result != null && !string.IsNullOrEmpty(result.ReceiverUserPhone))
                {
                    ComplaintProblemInfo.ReceiveUserTel = result.ReceiverUserPhone;
                    txtReciverPhone.Text = result.ReceiverUserPhone;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same request pattern with the receiver-mobile flag. The answer fills ReceiveMobile and
        /// the receiver mobile box.
        /// </summary>
        private void btnFindReceiveMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关催查信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = (int)ComplaintType.时效类催查电话;
                request.IsQueryReceiveMobile = 1;
                CheckPhoneResponse result = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (result != null && !string.IsNullOrEmpty(result.ReceiverUserMobile))
                {
                    ComplaintProblemInfo.ReceiveMobile = result.ReceiverUserMobile;
                    txtReciverMobile.Text = result.ReceiverUserMobile;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Requests the sender phone. Only a non-empty SendUserPhone replaces the stored value and
        /// the shown text.
        /// </summary>
        private void btnFindSenderPhone_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关催查信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = (int)ComplaintType.时效类催查电话;
                request.IsQuerySenderPhone = 1;
                CheckPhoneResponse result = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (result != null && !string.IsNullOrEmpty(result.SendUserPhone))
                {
                    ComplaintProblemInfo.SendUserPhone = result.SendUserPhone;
                    txtSendPhone.Text = result.SendUserPhone;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Requests the sender mobile through the same helper. A null response or empty value
        /// changes nothing.
        /// </summary>
        private void btnFindSenderMobile_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowMessageBox("未查询到相关催查信息");
                    return;
                }
                CheckPhoneRequest request = new CheckPhoneRequest();
                request.Id = ComplaintProblemInfo.Id;
                request.TypeCode = (int)ComplaintType.时效类催查电话;
                request.IsQuerySenderMobile = 1;
                CheckPhoneResponse result = ComplaintNetHelper.getComplaintCustomerTel(request);
                if (result != null && !string.IsNullOrEmpty(result.SendUserMobile))
                {
                    ComplaintProblemInfo.SendUserMobile = result.SendUserMobile;
                    txtSendMobile.Text = result.SendUserMobile;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Raised only after a successful station change in btnUpdate_Click. With no subscriber
        /// nothing happens.
        /// </summary>
        public event Action DoQueryAndSetTabColor;

        private void OnDoQueryAndSetTabColor()
        {
            if (DoQueryAndSetTabColor != null)
            {
                DoQueryAndSetTabColor();
            }
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container holds the language provider. It is disposed here before the
        /// base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the event handlers: the waybill box's KeyUp to
        /// txtWaybillNo_KeyDown, both station boxes' ItemSelected, the gallery ItemClick, each
        /// button's Click, the phone box's ButtonClick, and the control's Load. The gallery uses
        /// single-check mode, and the station boxes start with TriggersEnabled on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCheckThingEditInfo));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.txtTelephone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.autotxtCuipieceStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblObjectiveStationCode = new DevExpress.XtraEditors.LabelControl();
            this.autotxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblSendStationCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadOrderBill = new DevExpress.XtraEditors.SimpleButton();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.labelOrderTag = new DevExpress.XtraEditors.LabelControl();
            this.labUrgeCount = new DevExpress.XtraEditors.LabelControl();
            this.lblBigProblemType = new DevExpress.XtraEditors.LabelControl();
            this.labUrgeReplyType = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderProblem = new DevExpress.XtraEditors.LabelControl();
            this.labRegisterNoticeInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblStatisticDate = new DevExpress.XtraEditors.LabelControl();
            this.lblProcessStatus = new DevExpress.XtraEditors.LabelControl();
            this.labComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPrescription = new DevExpress.XtraEditors.TextEdit();
            this.txtUrgeTime = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderGoodsDetail = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtReciverName = new DevExpress.XtraEditors.TextEdit();
            this.txtReciverPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtReciverMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtSendName = new DevExpress.XtraEditors.TextEdit();
            this.txtSendPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtSendMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderGoodsDetail = new DevExpress.XtraEditors.LabelControl();
            this.labReceiveAddress = new DevExpress.XtraEditors.LabelControl();
            this.labSendAddress = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.lblReciverName = new DevExpress.XtraEditors.LabelControl();
            this.lblReciverPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblReciverMobile = new DevExpress.XtraEditors.LabelControl();
            this.lblSendName = new DevExpress.XtraEditors.LabelControl();
            this.lblSendPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblSendMobile = new DevExpress.XtraEditors.LabelControl();
            this.galleryImageListInfo = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.lblImageListInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnReportRegistError = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtUrgeSource = new DevExpress.XtraEditors.TextEdit();
            this.txtPlateformValue = new DevExpress.XtraEditors.TextEdit();
            this.lblPlateformValue = new DevExpress.XtraEditors.LabelControl();
            this.ucUrgeExpressRelatedStation1 = new UcUrgeExpressRelatedStation();
            this.btnFindCustomerTel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindReceivePhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSenderPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindReceiveMobile = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSenderMobile = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtCuipieceStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrgeTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderGoodsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryImageListInfo)).BeginInit();
            this.galleryImageListInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrgeSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlateformValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(254, 50);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtTelephone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtTelephone.Size = new System.Drawing.Size(125, 22);
            this.txtTelephone.TabIndex = 345;
            this.txtTelephone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTelephone_ButtonClick);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(57, 50);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerName.TabIndex = 343;
            // 
            // autotxtCuipieceStation
            // 
            this.autotxtCuipieceStation.ItemCount = 0;
            this.autotxtCuipieceStation.Location = new System.Drawing.Point(459, 119);
            this.autotxtCuipieceStation.Name = "autotxtCuipieceStation";
            this.autotxtCuipieceStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtCuipieceStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtCuipieceStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtCuipieceStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtCuipieceStation.SelectAll = false;
            this.autotxtCuipieceStation.SelectItem = null;
            this.autotxtCuipieceStation.SelectValue = null;
            this.autotxtCuipieceStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtCuipieceStation.TabIndex = 341;
            this.autotxtCuipieceStation.TriggersEnabled = true;
            this.autotxtCuipieceStation.ItemSelected += new System.Action<object>(this.autotxtCuipieceStation_ItemSelected);
            // 
            // lblObjectiveStationCode
            // 
            this.lblObjectiveStationCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblObjectiveStationCode.Location = new System.Drawing.Point(383, 122);
            this.lblObjectiveStationCode.Name = "lblObjectiveStationCode";
            this.lblObjectiveStationCode.Size = new System.Drawing.Size(72, 14);
            this.lblObjectiveStationCode.TabIndex = 342;
            this.lblObjectiveStationCode.Text = "咨询催件网点";
            // 
            // autotxtSendStation
            // 
            this.autotxtSendStation.ItemCount = 0;
            this.autotxtSendStation.Location = new System.Drawing.Point(254, 119);
            this.autotxtSendStation.Name = "autotxtSendStation";
            this.autotxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autotxtSendStation.SelectAll = false;
            this.autotxtSendStation.SelectItem = null;
            this.autotxtSendStation.SelectValue = null;
            this.autotxtSendStation.Size = new System.Drawing.Size(125, 20);
            this.autotxtSendStation.TabIndex = 326;
            this.autotxtSendStation.TriggersEnabled = true;
            this.autotxtSendStation.ItemSelected += new System.Action<object>(this.autotxtSendStation_ItemSelected);
            // 
            // lblSendStationCode
            // 
            this.lblSendStationCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSendStationCode.Location = new System.Drawing.Point(183, 122);
            this.lblSendStationCode.Name = "lblSendStationCode";
            this.lblSendStationCode.Size = new System.Drawing.Size(60, 14);
            this.lblSendStationCode.TabIndex = 339;
            this.lblSendStationCode.Text = "   发件网点";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(407, 53);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 338;
            this.labelControl55.Text = "客户性别";
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWaybillNo.Location = new System.Drawing.Point(17, 122);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 332;
            this.lblWaybillNo.Text = "订单号";
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl123.Location = new System.Drawing.Point(5, 53);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(48, 14);
            this.labelControl123.TabIndex = 337;
            this.labelControl123.Text = "客户姓名";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.EditValue = "";
            this.txtOrderNo.Location = new System.Drawing.Point(57, 119);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(100, 20);
            this.txtOrderNo.TabIndex = 325;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl45.Location = new System.Drawing.Point(195, 53);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 336;
            this.labelControl45.Text = "客户电话";
            // 
            // btnLoadOrderBill
            // 
            this.btnLoadOrderBill.Location = new System.Drawing.Point(157, 119);
            this.btnLoadOrderBill.Name = "btnLoadOrderBill";
            this.btnLoadOrderBill.Size = new System.Drawing.Size(25, 20);
            this.btnLoadOrderBill.TabIndex = 333;
            this.btnLoadOrderBill.TabStop = false;
            this.btnLoadOrderBill.Text = "查";
            this.btnLoadOrderBill.Click += new System.EventHandler(this.btnLoadOrderBill_Click);
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.EditValue = "";
            this.txtComplaintContent.Location = new System.Drawing.Point(57, 209);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.txtComplaintContent.Size = new System.Drawing.Size(527, 81);
            this.txtComplaintContent.TabIndex = 328;
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblComplaint.Location = new System.Drawing.Point(5, 243);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 340;
            this.lblComplaint.Text = "受理内容";
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(459, 44);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Size = new System.Drawing.Size(120, 34);
            this.rgSex.TabIndex = 322;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.labelOrderTag);
            this.pnlStatus.Controls.Add(this.labUrgeCount);
            this.pnlStatus.Controls.Add(this.lblBigProblemType);
            this.pnlStatus.Controls.Add(this.labUrgeReplyType);
            this.pnlStatus.Controls.Add(this.lblOrderProblem);
            this.pnlStatus.Controls.Add(this.labRegisterNoticeInfo);
            this.pnlStatus.Controls.Add(this.lblStatisticDate);
            this.pnlStatus.Controls.Add(this.lblProcessStatus);
            this.pnlStatus.Controls.Add(this.labComplaintType);
            this.pnlStatus.Location = new System.Drawing.Point(5, 3);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(579, 44);
            this.pnlStatus.TabIndex = 346;
            // 
            // labUrgeCount
            // 
            this.labUrgeCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUrgeCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUrgeCount.Location = new System.Drawing.Point(10, 24);
            this.labUrgeCount.Name = "labUrgeCount";
            this.labUrgeCount.Size = new System.Drawing.Size(21, 14);
            this.labUrgeCount.TabIndex = 353;
            this.labUrgeCount.Text = "1次";
            // 
            // lblBigProblemType
            // 
            this.lblBigProblemType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBigProblemType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBigProblemType.Location = new System.Drawing.Point(391, 5);
            this.lblBigProblemType.Name = "lblBigProblemType";
            this.lblBigProblemType.Size = new System.Drawing.Size(78, 14);
            this.lblBigProblemType.TabIndex = 352;
            this.lblBigProblemType.Text = "拦截退回咨询";
            this.lblBigProblemType.Visible = false;
            // 
            // labUrgeReplyType
            // 
            this.labUrgeReplyType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUrgeReplyType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUrgeReplyType.Location = new System.Drawing.Point(480, 5);
            this.labUrgeReplyType.Name = "labUrgeReplyType";
            this.labUrgeReplyType.Size = new System.Drawing.Size(94, 14);
            this.labUrgeReplyType.TabIndex = 351;
            this.labUrgeReplyType.Text = "24小时内完结件";
            this.labUrgeReplyType.Visible = false;
            // 
            // lblOrderProblem
            // 
            this.lblOrderProblem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderProblem.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderProblem.Location = new System.Drawing.Point(222, 24);
            this.lblOrderProblem.Name = "lblOrderProblem";
            this.lblOrderProblem.Size = new System.Drawing.Size(52, 14);
            this.lblOrderProblem.TabIndex = 350;
            this.lblOrderProblem.Text = "订单问题";
            this.lblOrderProblem.Visible = false;
            // 
            // labRegisterNoticeInfo
            // 
            this.labRegisterNoticeInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labRegisterNoticeInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labRegisterNoticeInfo.Location = new System.Drawing.Point(63, 24);
            this.labRegisterNoticeInfo.Name = "labRegisterNoticeInfo";
            this.labRegisterNoticeInfo.Size = new System.Drawing.Size(26, 14);
            this.labRegisterNoticeInfo.TabIndex = 349;
            this.labRegisterNoticeInfo.Text = "时效";
            // 
            // lblStatisticDate
            // 
            this.lblStatisticDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatisticDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStatisticDate.Location = new System.Drawing.Point(235, 5);
            this.lblStatisticDate.Name = "lblStatisticDate";
            this.lblStatisticDate.Size = new System.Drawing.Size(74, 14);
            this.lblStatisticDate.TabIndex = 281;
            this.lblStatisticDate.Text = "2015-01-09";
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProcessStatus.Location = new System.Drawing.Point(113, 5);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(39, 14);
            this.lblProcessStatus.TabIndex = 280;
            this.lblProcessStatus.Text = "处理中";
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(30, 5);
            this.labComplaintType.Name = "labComplaintType";
            this.labComplaintType.Size = new System.Drawing.Size(26, 14);
            this.labComplaintType.TabIndex = 279;
            this.labComplaintType.Text = "催件";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(57, 73);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(100, 20);
            this.txtWaybillNo.TabIndex = 347;
            this.txtWaybillNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWaybillNo_KeyDown);
            // 
            // txtPrescription
            // 
            this.txtPrescription.Location = new System.Drawing.Point(254, 73);
            this.txtPrescription.Name = "txtPrescription";
            this.txtPrescription.Size = new System.Drawing.Size(125, 20);
            this.txtPrescription.TabIndex = 349;
            // 
            // txtUrgeTime
            // 
            this.txtUrgeTime.Location = new System.Drawing.Point(459, 73);
            this.txtUrgeTime.Name = "txtUrgeTime";
            this.txtUrgeTime.Size = new System.Drawing.Size(125, 20);
            this.txtUrgeTime.TabIndex = 350;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(57, 293);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(527, 20);
            this.txtRemark.TabIndex = 352;
            // 
            // txtOrderGoodsDetail
            // 
            this.txtOrderGoodsDetail.Location = new System.Drawing.Point(57, 315);
            this.txtOrderGoodsDetail.Name = "txtOrderGoodsDetail";
            this.txtOrderGoodsDetail.Size = new System.Drawing.Size(527, 20);
            this.txtOrderGoodsDetail.TabIndex = 352;
            // 
            // txtReceiveAddress
            // 
            this.txtReceiveAddress.Location = new System.Drawing.Point(254, 142);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Size = new System.Drawing.Size(125, 20);
            this.txtReceiveAddress.TabIndex = 356;
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(57, 142);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(125, 20);
            this.txtSendAddress.TabIndex = 354;
            // 
            // txtReciverName
            // 
            this.txtReciverName.Location = new System.Drawing.Point(57, 164);
            this.txtReciverName.Name = "txtReciverName";
            this.txtReciverName.Size = new System.Drawing.Size(125, 20);
            this.txtReciverName.TabIndex = 359;
            // 
            // txtReciverPhone
            // 
            this.txtReciverPhone.Location = new System.Drawing.Point(254, 164);
            this.txtReciverPhone.Name = "txtReciverPhone";
            this.txtReciverPhone.Size = new System.Drawing.Size(125, 20);
            this.txtReciverPhone.TabIndex = 361;
            // 
            // txtReciverMobile
            // 
            this.txtReciverMobile.Location = new System.Drawing.Point(459, 164);
            this.txtReciverMobile.Name = "txtReciverMobile";
            this.txtReciverMobile.Size = new System.Drawing.Size(97, 20);
            this.txtReciverMobile.TabIndex = 363;
            // 
            // txtSendName
            // 
            this.txtSendName.Location = new System.Drawing.Point(57, 186);
            this.txtSendName.Name = "txtSendName";
            this.txtSendName.Size = new System.Drawing.Size(125, 20);
            this.txtSendName.TabIndex = 359;
            // 
            // txtSendPhone
            // 
            this.txtSendPhone.Location = new System.Drawing.Point(254, 186);
            this.txtSendPhone.Name = "txtSendPhone";
            this.txtSendPhone.Size = new System.Drawing.Size(125, 20);
            this.txtSendPhone.TabIndex = 361;
            // 
            // txtSendMobile
            // 
            this.txtSendMobile.Location = new System.Drawing.Point(459, 186);
            this.txtSendMobile.Name = "txtSendMobile";
            this.txtSendMobile.Size = new System.Drawing.Size(97, 20);
            this.txtSendMobile.TabIndex = 363;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Location = new System.Drawing.Point(407, 76);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 335;
            this.labelControl43.Text = "受理时间";
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl60.Location = new System.Drawing.Point(195, 76);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 14);
            this.labelControl60.TabIndex = 331;
            this.labelControl60.Text = "时效判定";
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl138.Location = new System.Drawing.Point(17, 76);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(36, 14);
            this.labelControl138.TabIndex = 334;
            this.labelControl138.Text = "运单号";
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(157, 73);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(25, 20);
            this.btnLoadBill.TabIndex = 348;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "查";
            this.btnLoadBill.Click += new System.EventHandler(this.btnLoadBill_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(27, 296);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 14);
            this.lblRemark.TabIndex = 351;
            this.lblRemark.Text = "备注";
            // 
            // lblOrderGoodsDetail
            // 
            this.lblOrderGoodsDetail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOrderGoodsDetail.Location = new System.Drawing.Point(5, 318);
            this.lblOrderGoodsDetail.Name = "lblOrderGoodsDetail";
            this.lblOrderGoodsDetail.Size = new System.Drawing.Size(48, 14);
            this.lblOrderGoodsDetail.TabIndex = 351;
            this.lblOrderGoodsDetail.Text = "商品信息";
            // 
            // labReceiveAddress
            // 
            this.labReceiveAddress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labReceiveAddress.Location = new System.Drawing.Point(195, 145);
            this.labReceiveAddress.Name = "labReceiveAddress";
            this.labReceiveAddress.Size = new System.Drawing.Size(48, 14);
            this.labReceiveAddress.TabIndex = 355;
            this.labReceiveAddress.Text = "收件地址";
            // 
            // labSendAddress
            // 
            this.labSendAddress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labSendAddress.Location = new System.Drawing.Point(5, 145);
            this.labSendAddress.Name = "labSendAddress";
            this.labSendAddress.Size = new System.Drawing.Size(48, 14);
            this.labSendAddress.TabIndex = 353;
            this.labSendAddress.Text = "寄件地址";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(57, 400);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(109, 23);
            this.btnUpdate.TabIndex = 357;
            this.btnUpdate.Text = "修改咨询催件网点";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblReciverName
            // 
            this.lblReciverName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReciverName.Location = new System.Drawing.Point(5, 167);
            this.lblReciverName.Name = "lblReciverName";
            this.lblReciverName.Size = new System.Drawing.Size(48, 14);
            this.lblReciverName.TabIndex = 358;
            this.lblReciverName.Text = "收件姓名";
            // 
            // lblReciverPhone
            // 
            this.lblReciverPhone.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReciverPhone.Location = new System.Drawing.Point(195, 167);
            this.lblReciverPhone.Name = "lblReciverPhone";
            this.lblReciverPhone.Size = new System.Drawing.Size(48, 14);
            this.lblReciverPhone.TabIndex = 360;
            this.lblReciverPhone.Text = "收件电话";
            // 
            // lblReciverMobile
            // 
            this.lblReciverMobile.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReciverMobile.Location = new System.Drawing.Point(407, 167);
            this.lblReciverMobile.Name = "lblReciverMobile";
            this.lblReciverMobile.Size = new System.Drawing.Size(48, 14);
            this.lblReciverMobile.TabIndex = 362;
            this.lblReciverMobile.Text = "收件手机";
            // 
            // lblSendName
            // 
            this.lblSendName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSendName.Location = new System.Drawing.Point(5, 189);
            this.lblSendName.Name = "lblSendName";
            this.lblSendName.Size = new System.Drawing.Size(48, 14);
            this.lblSendName.TabIndex = 358;
            this.lblSendName.Text = "寄件姓名";
            // 
            // lblSendPhone
            // 
            this.lblSendPhone.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSendPhone.Location = new System.Drawing.Point(195, 189);
            this.lblSendPhone.Name = "lblSendPhone";
            this.lblSendPhone.Size = new System.Drawing.Size(48, 14);
            this.lblSendPhone.TabIndex = 360;
            this.lblSendPhone.Text = "寄件电话";
            // 
            // lblSendMobile
            // 
            this.lblSendMobile.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSendMobile.Location = new System.Drawing.Point(407, 189);
            this.lblSendMobile.Name = "lblSendMobile";
            this.lblSendMobile.Size = new System.Drawing.Size(48, 14);
            this.lblSendMobile.TabIndex = 362;
            this.lblSendMobile.Text = "寄件手机";
            // 
            // galleryImageListInfo
            // 
            this.galleryImageListInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryImageListInfo.Controls.Add(this.galleryControlClient1);
            this.galleryImageListInfo.DesignGalleryGroupIndex = 0;
            this.galleryImageListInfo.DesignGalleryItemIndex = 0;
            this.galleryImageListInfo.Gallery.AutoFitColumns = false;
            this.galleryImageListInfo.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.galleryImageListInfo.Gallery.ColumnCount = 1;
            this.galleryImageListInfo.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryImageListInfo.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Center;
            galleryItemGroup1.Caption = "Group1";
            this.galleryImageListInfo.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryImageListInfo.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryImageListInfo.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.galleryImageListInfo.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryImageListInfo.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Center;
            this.galleryImageListInfo.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryImageListInfo.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryImageListInfo.Gallery.ShowGroupCaption = false;
            this.galleryImageListInfo.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Show;
            this.galleryImageListInfo.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryImageListInfo_Gallery_ItemClick);
            this.galleryImageListInfo.Location = new System.Drawing.Point(57, 339);
            this.galleryImageListInfo.Name = "galleryImageListInfo";
            this.galleryImageListInfo.Size = new System.Drawing.Size(527, 55);
            this.galleryImageListInfo.TabIndex = 364;
            this.galleryImageListInfo.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryImageListInfo;
            this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient1.Size = new System.Drawing.Size(525, 53);
            // 
            // lblImageListInfo
            // 
            this.lblImageListInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblImageListInfo.Location = new System.Drawing.Point(5, 358);
            this.lblImageListInfo.Name = "lblImageListInfo";
            this.lblImageListInfo.Size = new System.Drawing.Size(48, 14);
            this.lblImageListInfo.TabIndex = 365;
            this.lblImageListInfo.Text = "图片信息";
            // 
            // btnReportRegistError
            // 
            this.btnReportRegistError.Image = ((System.Drawing.Image)(resources.GetObject("btnReportRegistError.Image")));
            this.btnReportRegistError.Location = new System.Drawing.Point(185, 400);
            this.btnReportRegistError.Name = "btnReportRegistError";
            this.btnReportRegistError.Size = new System.Drawing.Size(78, 22);
            this.btnReportRegistError.TabIndex = 366;
            this.btnReportRegistError.Text = "登记报错";
            this.btnReportRegistError.ToolTip = "收藏工单后,在工单收藏查询界面可以查询到";
            this.btnReportRegistError.Click += new System.EventHandler(this.btnReportRegistError_Click);
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EditValue = "超区";
            this.cmbSmallProblem.Location = new System.Drawing.Point(254, 96);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.cmbSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbSmallProblem.TabIndex = 434;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EditValue = "服务问题";
            this.cmbBigProblem.Location = new System.Drawing.Point(57, 96);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.cmbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cmbBigProblem.TabIndex = 433;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(195, 99);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 435;
            this.labelControl1.Text = "催查小类";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(5, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 436;
            this.labelControl2.Text = "催查大类";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(383, 98);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 437;
            this.labelControl6.Text = "咨询催件来源";
            // 
            // txtUrgeSource
            // 
            this.txtUrgeSource.Location = new System.Drawing.Point(459, 96);
            this.txtUrgeSource.Name = "txtUrgeSource";
            this.txtUrgeSource.Size = new System.Drawing.Size(125, 20);
            this.txtUrgeSource.TabIndex = 438;
            // 
            // txtPlateformValue
            // 
            this.txtPlateformValue.Location = new System.Drawing.Point(459, 142);
            this.txtPlateformValue.Name = "txtPlateformValue";
            this.txtPlateformValue.Size = new System.Drawing.Size(125, 20);
            this.txtPlateformValue.TabIndex = 440;
            // 
            // lblPlateformValue
            // 
            this.lblPlateformValue.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPlateformValue.Location = new System.Drawing.Point(407, 145);
            this.lblPlateformValue.Name = "lblPlateformValue";
            this.lblPlateformValue.Size = new System.Drawing.Size(48, 14);
            this.lblPlateformValue.TabIndex = 439;
            this.lblPlateformValue.Text = "平台价值";
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Location = new System.Drawing.Point(379, 51);
            this.btnFindCustomerTel.Name = "btnFindCustomerTel";
            this.btnFindCustomerTel.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustomerTel.TabIndex = 441;
            this.btnFindCustomerTel.TabStop = false;
            this.btnFindCustomerTel.Text = "查";
            this.btnFindCustomerTel.Click += new System.EventHandler(this.btnFindCustomerTel_Click);
            // 
            // btnFindReceivePhone
            // 
            this.btnFindReceivePhone.Location = new System.Drawing.Point(379, 164);
            this.btnFindReceivePhone.Name = "btnFindReceivePhone";
            this.btnFindReceivePhone.Size = new System.Drawing.Size(25, 20);
            this.btnFindReceivePhone.TabIndex = 442;
            this.btnFindReceivePhone.TabStop = false;
            this.btnFindReceivePhone.Text = "查";
            this.btnFindReceivePhone.Click += new System.EventHandler(this.btnFindReceivePhone_Click);
            // 
            // btnFindSenderPhone
            // 
            this.btnFindSenderPhone.Location = new System.Drawing.Point(379, 186);
            this.btnFindSenderPhone.Name = "btnFindSenderPhone";
            this.btnFindSenderPhone.Size = new System.Drawing.Size(25, 20);
            this.btnFindSenderPhone.TabIndex = 443;
            this.btnFindSenderPhone.TabStop = false;
            this.btnFindSenderPhone.Text = "查";
            this.btnFindSenderPhone.Click += new System.EventHandler(this.btnFindSenderPhone_Click);
            // 
            // btnFindReceiveMobile
            // 
            this.btnFindReceiveMobile.Location = new System.Drawing.Point(557, 164);
            this.btnFindReceiveMobile.Name = "btnFindReceiveMobile";
            this.btnFindReceiveMobile.Size = new System.Drawing.Size(25, 20);
            this.btnFindReceiveMobile.TabIndex = 444;
            this.btnFindReceiveMobile.TabStop = false;
            this.btnFindReceiveMobile.Text = "查";
            this.btnFindReceiveMobile.Click += new System.EventHandler(this.btnFindReceiveMobile_Click);
            // 
            // btnFindSenderMobile
            // 
            this.btnFindSenderMobile.Location = new System.Drawing.Point(557, 186);
            this.btnFindSenderMobile.Name = "btnFindSenderMobile";
            this.btnFindSenderMobile.Size = new System.Drawing.Size(25, 20);
            this.btnFindSenderMobile.TabIndex = 445;
            this.btnFindSenderMobile.TabStop = false;
            this.btnFindSenderMobile.Text = "查";
            this.btnFindSenderMobile.Click += new System.EventHandler(this.btnFindSenderMobile_Click);
            // 
            // ucUrgeExpressRelatedStation1
            // 
            this.ucUrgeExpressRelatedStation1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucUrgeExpressRelatedStation1.Location = new System.Drawing.Point(0, 429);
            this.ucUrgeExpressRelatedStation1.Name = "ucUrgeExpressRelatedStation1";
            this.ucUrgeExpressRelatedStation1.Size = new System.Drawing.Size(600, 270);
            this.ucUrgeExpressRelatedStation1.TabIndex = 284;
            this.ucUrgeExpressRelatedStation1.AutoScroll = true;
            // 
            // labelOrderTag
            // 
            this.labelOrderTag.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrderTag.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelOrderTag.Location = new System.Drawing.Point(6, 5);
            this.labelOrderTag.Name = "labelOrderTag";
            this.labelOrderTag.Size = new System.Drawing.Size(13, 14);
            this.labelOrderTag.TabIndex = 354;
            this.labelOrderTag.Text = "散";
            this.labelOrderTag.Visible = false;
            // 
            // UcCheckThingEditInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFindSenderMobile);
            this.Controls.Add(this.btnFindReceiveMobile);
            this.Controls.Add(this.btnFindSenderPhone);
            this.Controls.Add(this.btnFindReceivePhone);
            this.Controls.Add(this.btnFindCustomerTel);
            this.Controls.Add(this.ucUrgeExpressRelatedStation1);
            this.Controls.Add(this.txtPlateformValue);
            this.Controls.Add(this.lblPlateformValue);
            this.Controls.Add(this.txtUrgeSource);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cmbSmallProblem);
            this.Controls.Add(this.cmbBigProblem);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnReportRegistError);
            this.Controls.Add(this.lblImageListInfo);
            this.Controls.Add(this.galleryImageListInfo);
            this.Controls.Add(this.txtReciverMobile);
            this.Controls.Add(this.lblReciverMobile);
            this.Controls.Add(this.txtReciverPhone);
            this.Controls.Add(this.lblReciverPhone);
            this.Controls.Add(this.txtReciverName);
            this.Controls.Add(this.lblReciverName);
            this.Controls.Add(this.txtSendMobile);
            this.Controls.Add(this.lblSendMobile);
            this.Controls.Add(this.txtSendPhone);
            this.Controls.Add(this.lblSendPhone);
            this.Controls.Add(this.txtSendName);
            this.Controls.Add(this.lblSendName);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.txtReceiveAddress);
            this.Controls.Add(this.labReceiveAddress);
            this.Controls.Add(this.txtSendAddress);
            this.Controls.Add(this.labSendAddress);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtOrderGoodsDetail);
            this.Controls.Add(this.lblOrderGoodsDetail);
            this.Controls.Add(this.txtUrgeTime);
            this.Controls.Add(this.txtPrescription);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.btnLoadBill);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.autotxtCuipieceStation);
            this.Controls.Add(this.lblObjectiveStationCode);
            this.Controls.Add(this.autotxtSendStation);
            this.Controls.Add(this.lblSendStationCode);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.labelControl123);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.labelControl45);
            this.Controls.Add(this.btnLoadOrderBill);
            this.Controls.Add(this.txtComplaintContent);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl138);
            this.Controls.Add(this.lblComplaint);
            this.Controls.Add(this.rgSex);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcCheckThingEditInfo";
            this.Size = new System.Drawing.Size(593, 655);
            this.Load += new System.EventHandler(this.UcCheckThingEditInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtCuipieceStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrgeTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderGoodsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryImageListInfo)).EndInit();
            this.galleryImageListInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrgeSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlateformValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Protected editors and labels can be reached by subclasses. The private ones are only
        /// changed by the handlers in this class.
        /// </summary>
        protected DevExpress.XtraEditors.ButtonEdit txtTelephone;
        protected DevExpress.XtraEditors.TextEdit txtCustomerName;
        /// <summary>
        /// Text holds the consult station name and Tag its code. Tag is set by Load from the record
        /// and by the ItemSelected handler.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtCuipieceStation;
        private DevExpress.XtraEditors.LabelControl lblObjectiveStationCode;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtSendStation;
        private DevExpress.XtraEditors.LabelControl lblSendStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl123;
        private DevExpress.XtraEditors.TextEdit txtOrderNo;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SimpleButton btnLoadOrderBill;
        private DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        private DevExpress.XtraEditors.LabelControl lblComplaint;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        public DevExpress.XtraEditors.PanelControl pnlStatus;
        protected DevExpress.XtraEditors.LabelControl lblProcessStatus;
        protected DevExpress.XtraEditors.LabelControl labComplaintType;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        protected DevExpress.XtraEditors.LabelControl lblStatisticDate;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl138;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnLoadBill;
        protected DevExpress.XtraEditors.TextEdit txtPrescription;
        protected DevExpress.XtraEditors.TextEdit txtUrgeTime;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        protected DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblOrderGoodsDetail;
        protected DevExpress.XtraEditors.TextEdit txtOrderGoodsDetail;
        protected DevExpress.XtraEditors.TextEdit txtReceiveAddress;
        private DevExpress.XtraEditors.LabelControl labReceiveAddress;
        protected DevExpress.XtraEditors.TextEdit txtSendAddress;
        private DevExpress.XtraEditors.LabelControl labSendAddress;
        private DevExpress.XtraEditors.LabelControl labRegisterNoticeInfo;
        private DevExpress.XtraEditors.LabelControl lblOrderProblem;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        protected DevExpress.XtraEditors.LabelControl labUrgeReplyType;
        protected DevExpress.XtraEditors.LabelControl lblBigProblemType;
        protected DevExpress.XtraEditors.TextEdit txtReciverName;
        private DevExpress.XtraEditors.LabelControl lblReciverName;
        protected DevExpress.XtraEditors.TextEdit txtReciverPhone;
        private DevExpress.XtraEditors.LabelControl lblReciverPhone;
        protected DevExpress.XtraEditors.TextEdit txtReciverMobile;
        private DevExpress.XtraEditors.LabelControl lblReciverMobile;
        protected DevExpress.XtraEditors.TextEdit txtSendName;
        private DevExpress.XtraEditors.LabelControl lblSendName;
        protected DevExpress.XtraEditors.TextEdit txtSendPhone;
        private DevExpress.XtraEditors.LabelControl lblSendPhone;
        protected DevExpress.XtraEditors.TextEdit txtSendMobile;
        private DevExpress.XtraEditors.LabelControl lblSendMobile;
        /// <summary>
        /// Its first group is the only one the image methods fill, clear or read.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryImageListInfo;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.LabelControl lblImageListInfo;
        private DevExpress.XtraEditors.SimpleButton btnReportRegistError;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labUrgeCount;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.TextEdit txtUrgeSource;
        protected DevExpress.XtraEditors.TextEdit txtPlateformValue;
        private DevExpress.XtraEditors.LabelControl lblPlateformValue;
        /// <summary>
        /// Receives the record at the end of Load and its edit permission through
        /// relatedStationAuthority.
        /// </summary>
        private UcUrgeExpressRelatedStation ucUrgeExpressRelatedStation1;
        protected DevExpress.XtraEditors.LabelControl labelOrderTag;
        private DevExpress.XtraEditors.SimpleButton btnFindCustomerTel;
        private DevExpress.XtraEditors.SimpleButton btnFindReceivePhone;
        private DevExpress.XtraEditors.SimpleButton btnFindSenderPhone;
        private DevExpress.XtraEditors.SimpleButton btnFindReceiveMobile;
        private DevExpress.XtraEditors.SimpleButton btnFindSenderMobile;

    }
}
