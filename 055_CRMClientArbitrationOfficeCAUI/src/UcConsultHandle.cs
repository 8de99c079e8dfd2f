/*
 * Shows one arbitration consultation case read-only and lets the user either turn it into a formal
 * arbitration or withdraw it. The host first calls SetValue, or SetValues for an insured-apply
 * record, to fill the shipment and complaint panels, the status label and the picture gallery.
 * Those calls also store the ProblemApplyInfo that the two buttons later read for the apply and
 * history ids. Both buttons require a handling remark, build an ArbitrationConsultHandle carrying
 * a state code and post it through UpdateArbitrationConsultInfo. The m_Image dictionary is shared
 * between gallery filling and the click-to-enlarge preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business;
using Newtonsoft.Json;
using NORRAREL.Framework.Core.ModDeploy;
using C5.CRM.Client.Common;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using C5.CRM.Client.Common.Control;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcConsultHandle : UserControl
    {
        /// <summary>
        /// 功能权限字典。
        /// </summary>
        IDictionary<string, bool> m_fuctionRights;

        /// <summary>
        /// Request object rebuilt on every button click; each handler replaces it before filling
        /// it, so nothing carries over from an earlier click.
        /// </summary>
        CRM.Service.ArbitrationOffice.Contract.ArbitrationConsultHandle arbitrationConsultHandle;

        /// <summary>
        /// 是否是否完成初始化。
        /// </summary>
        bool m_isInitialize = true;

        /// <summary>
        /// Images shown in the gallery; BaseCommon fills it when the case is loaded and refreshes
        /// it before each preview, so it must stay the same instance across those calls.
        /// </summary>
        Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();

        /// <summary>
        /// Base address of the arbitration office service, read from the service configuration when
        /// the control is constructed; request paths are appended to it directly.
        /// </summary>
        string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

        /// <summary>
        /// 构造方法。
        /// </summary>
        public UcConsultHandle()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Shows a status text in large type and colours it: red for 上报中, 等待分公司审核 and 协商中; blue for
        /// 处理中, 撤销, 审核未通过, 协商撤销 and 协商系统撤销; green for every other text, including any text not
        /// listed here.
        /// </summary>
        public void SetStatusValue(string status)
        {
            lblProccessStatu.Text = status;
            switch (status)
            {
                case "上报中"://红
                    lblProccessStatu.ForeColor = Color.Red;
                    break;
                case "处理中"://蓝
                    lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "驳回"://绿
                    lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "完成"://绿
                    lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "等待审批"://绿
                    lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "撤销"://蓝
                    lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "理赔完成"://绿
                    lblProccessStatu.ForeColor = Color.Green;
                    break;
                case "等待分公司审核"://红
                    lblProccessStatu.ForeColor = Color.Red;
                    break;
                case "审核未通过"://蓝
                    lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "协商中"://红
                    lblProccessStatu.ForeColor = Color.Red;
                    break;
                case "协商撤销"://蓝
                    lblProccessStatu.ForeColor = Color.Blue;
                    break;
                case "协商系统撤销"://蓝
                    lblProccessStatu.ForeColor = Color.Blue;
                    break;
                default://绿
                    lblProccessStatu.ForeColor = Color.Green;
                    break;
            }
        }
        /// <summary>
        /// 仲裁申请BO类。
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 仲裁申请BO类。
        /// </summary>
        public ArbitrationConsultInfo arbitrationConsultInfo
        {
            get;
            set;
        }


        /// <summary>
        /// 功能权限地址。
        /// </summary>
        public string FunctonUrl
        {
            get;
            set;
        }




        /// <summary>
        /// 给项目赋值。
        /// </summary>
        /// <param name="applyInfo">运单BO类。</param>
        public void SetValue(ProblemApplyInfo applyInfo, IList<ProblemApplyPicInfo> list, IList<HistoryReportInfo> reportInfos, IList<RecordingsUploadInfo> recordingsUploadInfo, ArbitrationConsultInfo ConsultInfo)
        {
            // Work done only on the first call: the function rights are read for FunctonUrl and
            // the big-type lookup is filled, so ComplaintTypeEdit already has rows when the type
            // is matched further down.
            if (m_isInitialize)
            {
                m_fuctionRights = AuthManager.HasFunctionRight(FunctonUrl);
                new ComBoxHelper().InitBigType(null, this.ComplaintTypeEdit, false);
                m_isInitialize = false;
            }
            // Turns the numeric apply state into its display text by scanning the ApplyState
            // descriptions; if no description matches, the status label keeps its previous text
            // and colour.
            EnumDescription[] texts = EnumDescription.GetFieldTexts(typeof(ApplyState));
            foreach (EnumDescription item in texts)
            {
                if (item.EnumValue == Convert.ToInt32(applyInfo.State))
                {
                    SetStatusValue(item.EnumDisplayText);
                }
            }
            // The submit button is shown again on every load so that a hidden state left over from
            // the previous case is not carried forward.
            SimBtnUpSubmit.Visible = true;

            ProblemApplyInfo = applyInfo;
            arbitrationConsultInfo = ConsultInfo;
            // ApplyDateHours is expected to begin with a whole number of hours followed by 小; the
            // text is split on that character and the first piece is parsed. For "50小时" Hours is
            // 50 and the button stays visible; for "30小时" or "80小时" it is hidden. Only 48 to 72
            // hours inclusive keeps it visible. A prefix that is not a number makes
            // Convert.ToInt32 throw.
            if (ConsultInfo.ApplyDateHours != "")
            {
                string[] strSplit = ConsultInfo.ApplyDateHours.Split(Convert.ToChar("小"));
                if (strSplit.Length > 0)
                {
                    int Hours = Convert.ToInt32(strSplit[0].ToString());
                    if (Hours < 48)
                    {
                        SimBtnUpSubmit.Visible = false;
                    }
                    if (Hours > 72)
                    {
                        SimBtnUpSubmit.Visible = false;
                    }
                }

            }
            txtWaybillNo.Text = applyInfo.WaybillNo;
            SendDate.Text = applyInfo.SendDate.ToString();
            txtStartStationCode.Text = applyInfo.SendStationId;
            txtStartStationName.Text = applyInfo.SendStationName;
            txtSendPeople.Text = applyInfo.SenderName;
            txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            txtSendAddress.Text = applyInfo.SenderAddress;
            txtSendCompany.Text = applyInfo.SenderCompany;
            txtEndStationCode.Text = applyInfo.DestinationId;
            txtEndStationName.Text = applyInfo.DestinationName;
            txtReceiverName.Text = applyInfo.ReceiverName;
            txtReceiverPhone.Text = applyInfo.ReceiverPhone;
            txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            txtReceiverCompany.Text = applyInfo.ReceiverCompany;
            GoodsType.EditValue = applyInfo.GoodsType;
            // Customs form and currency are only meaningful for overseas shipments; when
            // IsOverseas is 1 their values are set and both lookups and their labels are shown,
            // otherwise all four are hidden and the values are left as they were.
            if (applyInfo.IsOverseas == 1)
            {
                LpCustomsExamine.EditValue = applyInfo.CustomsExamine;
                TypeCurrency.EditValue = applyInfo.CurrencyType;
                labelControl30.Visible = true;
                labelControl31.Visible = true;
                LpCustomsExamine.Visible = true;
                TypeCurrency.Visible = true;
            }
            else
            {
                labelControl30.Visible = false;
                labelControl31.Visible = false;
                LpCustomsExamine.Visible = false;
                TypeCurrency.Visible = false;
            }
            
            txtGoodsName.Text = applyInfo.GoodsName;
            // Values pass through double before being shown, so trailing zeros are dropped; for
            // example 2.50 is displayed as 2.5.
            txtWeight.Text = Convert.ToDouble(applyInfo.Weight).ToString();
            txtValue.Text = Convert.ToDouble(applyInfo.Worth).ToString();
            txtNo.Text = Convert.ToDouble(applyInfo.Amount).ToString();

            // The four flags are nullable; a null value is handled like false and gets the red
            // negative text. Bill and amount fields are only written on the true branch, so on the
            // false branch they keep whatever the previous case put in them.
            if (applyInfo.IsTaobao.HasValue && applyInfo.IsTaobao.Value)
            {
                lblIsTaobao.Text = "是网购";
                txtBillNumber.Text = applyInfo.TaobaoBillNumber;
                lblIsTaobao.ForeColor = Color.Blue;

            }
            else
            {
                lblIsTaobao.Text = "非网购";
                lblIsTaobao.ForeColor = Color.Red;
            }
            if (applyInfo.IsInsurance.HasValue && applyInfo.IsInsurance.Value)
            {
                lblInsuredradio.Text = "有保价";
                lblInsuredradio.ForeColor = Color.Blue;
                txtIsInsurance.Text = Convert.ToDouble(applyInfo.InsuranceAmount).ToString();
            }
            else
            {
                lblInsuredradio.Text = "无保价";
                lblInsuredradio.ForeColor = Color.Red;
            }
            if (applyInfo.IsValuables.HasValue && applyInfo.IsValuables.Value)
            {
                lblIsGoods.Text = "贵重物品";
                lblIsGoods.ForeColor = Color.Blue;
                txtIsValuables.Text = applyInfo.ValuablesBillNumber;
            }
            else
            {
                lblIsGoods.Text = "普通物品";
                lblIsGoods.ForeColor = Color.Red;
            }
            if (applyInfo.AccidentParts.HasValue && applyInfo.AccidentParts.Value)
            {
                lblIsAccident.Text = "是重大事故件";
                lblIsAccident.ForeColor = Color.Blue;
            }
            else
            {
                lblIsAccident.Text = "不是重大事故件";
                lblIsAccident.ForeColor = Color.Red;
            }

            #region 投诉信息
            // Sub-department users see the operating station and operator in place of the
            // applicant's station and name, and the two captions are renamed to match.
            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                labelComplaint.Text = "操作网点";
                labelFillStation.Text = "操作人";
                txtComplaintName.Text = applyInfo.OperationStationName;
                txtComplaintCode.Text = applyInfo.OperationStationCode;
                txtComplaintPeople.Text = applyInfo.OperationUserName;
            }
            else
            {
                txtComplaintName.Text = applyInfo.ApplyerStationName;
                txtComplaintCode.Text = applyInfo.ApplyerStationId;
                txtComplaintPeople.Text = applyInfo.ApplyerName;
            }
            #endregion
            #region 理赔信息
            // Liability station and claim account are filled only when a liability station name is
            // present; the claim amount below is shown in every case.
            if (!string.IsNullOrEmpty(applyInfo.LiabilityStationName) && !string.IsNullOrEmpty(applyInfo.LiabilityStationName))
            {
                txtNetworkStationCode.Text = applyInfo.LiabilityStationCode;
                txtNetworkStationName.Text = applyInfo.LiabilityStationName;
                txtAlipayAccount.Text = applyInfo.AlipayAccount;
            }

            txtClaimsMonery.Text = applyInfo.ClaimAmount.ToString();

            #endregion

            // Looks up the big type by its CODE column; the small-type list is loaded for that big
            // type only when it is found, so the small-type match that follows finds no row when
            // the big type is unknown.
            int index = ComplaintTypeEdit.Properties.GetDataSourceRowIndex("CODE", applyInfo.ApplyType.ToString());
            if (index > -1)
            {
                ComplaintTypeEdit.ItemIndex = index;
                new ComBoxHelper().InitApplyTypeNew(null, applyInfo.ApplyType.ToString(), cbbSmallType, false);
            }
            if (!string.IsNullOrEmpty(applyInfo.SmallApplyType.ToString()))
            {
                int Lindex = cbbSmallType.Properties.GetDataSourceRowIndex("CODE", applyInfo.SmallApplyType.ToString());
                if (Lindex > -1)
                {
                    cbbSmallType.ItemIndex = Lindex;
                }
            }
            txtTelephoneNo.Text = applyInfo.ApplyerPhone;
            txtSelectDetail.Text = applyInfo.InquiryProcess;
            txtRemarks.Text = applyInfo.Remark;
            // When report history exists, the date of its first entry fills the branch-office
            // review time box; the apply date is shown either way.
            if (reportInfos != null && reportInfos.Count > 0)
            {
                textEdit1.Text = reportInfos[0].ReportDate.ToString();
                txtApplyDate.Text = applyInfo.ApplyDate.ToString();

            }
            else
                txtApplyDate.Text = applyInfo.ApplyDate.ToString();

            // Loads the case pictures into the gallery and records them in m_Image for the preview
            // handler.
            new BaseCommon().SetGalleryControlPictureServer(galleryControl1, list, m_Image);
        }

        #region 图片放大
        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Refreshes m_Image from the gallery before reading it, so the preview list matches
            // what the gallery currently holds.
            new BaseCommon().GetGalleryControlPictureServer(galleryControl1, m_Image);
            List<ImageCollectionInfo> images = m_Image.Values.ToList();
            if (images.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("有效图片过少,不能预览！");
                return;
            }
            int curIndex = 0;

            // The clicked item is matched by comparing its Tag with each image's file name; if
            // nothing matches, the first image is shown.
            int ItemIndex = images.FindIndex((a) => a.FileName == e.Item.Tag.ToString());

            if (ItemIndex > -1)

                curIndex = ItemIndex;
            var fm = new FrmPictureShow(images[curIndex].Image);
            // The window title joins the waybill number and the 1-based image position; the third
            // image of waybill 123 is titled "123投3".
            fm.ShowEdit(images[curIndex].Image, true,string.Format("{0}投{1}", txtWaybillNo.Text, curIndex + 1));
        }
        #endregion

        #region 事件

        /// <summary>
        /// Binds the goods type, currency and customs-form lookups, whose values SetValue and
        /// SetValues later assign through EditValue.
        /// </summary>
        private void UcConsultHandle_Load(object sender, EventArgs e)
        {
            new ComBoxHelper().InitTypesGoods(GoodsType, false);
            new ComBoxHelper().InitCurrencyType(TypeCurrency, false);
            EnumBindHelper.InitLookUpEdit(LpCustomsExamine, typeof(CustomsExamine));
        }

        #endregion

        /// <summary>
        /// Opens the waybill tracking lookup for the number currently shown.
        /// </summary>
        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            new ComBoxHelper().SelectWaybillNo(txtWaybillNo.Text);

        }

        /// <summary>
        /// Fills the same panels from an insured-apply record. It differs from SetValue in these
        /// ways: state texts come from InsuredState, the type list is filled through
        /// InitApplyTypeNew, and submit-button visibility is not touched. Liability station, claim
        /// account and report date are not written.
        /// </summary>
        public void SetValues(InsuredApplyInfo applyInfo, IList<InsuredPictureInfo> list)
        {
            if (m_isInitialize)
            {
                // The first-call flag is checked here but not cleared, so this lookup fill runs on
                // every SetValues call until SetValue has run once.
                new ComBoxHelper().InitApplyTypeNew(null, string.Empty, this.ComplaintTypeEdit, false);
            }
            EnumDescription[] texts = EnumDescription.GetFieldTexts(typeof(InsuredState));
            foreach (EnumDescription item in texts)
            {
                if (item.EnumValue == Convert.ToInt32(applyInfo.State))
                {
                    SetStatusValue(item.EnumDisplayText);
                }
            }
            txtWaybillNo.Text = applyInfo.WaybillNo;
            SendDate.Text = applyInfo.SendDate.ToString();
            txtStartStationCode.Text = applyInfo.SendStationId;
            txtStartStationName.Text = applyInfo.SendStationName;
            txtSendPeople.Text = applyInfo.SenderName;
            txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            txtSendAddress.Text = applyInfo.SenderAddress;
            txtSendCompany.Text = applyInfo.SenderCompany;
            txtEndStationCode.Text = applyInfo.DestinationId;
            txtEndStationName.Text = applyInfo.DestinationName;
            txtReceiverName.Text = applyInfo.ReceiverName;
            txtReceiverPhone.Text = applyInfo.ReceiverPhone;
            txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            txtReceiverCompany.Text = applyInfo.ReceiverCompany;
            GoodsType.EditValue = applyInfo.GoodsType;
            if (applyInfo.IsOverseas == 1)
            {
                LpCustomsExamine.EditValue = applyInfo.CustomsExamine;
                TypeCurrency.EditValue = applyInfo.CurrencyType;
                labelControl30.Visible = true;
                LpCustomsExamine.Visible = true;
                labelControl31.Visible = true;
                TypeCurrency.Visible = true;
            }
            else
            {
                labelControl30.Visible = false;
                LpCustomsExamine.Visible = false;
                labelControl31.Visible = false;
                TypeCurrency.Visible = false;
            }

            txtGoodsName.Text = applyInfo.GoodsName;
            txtWeight.Text = Convert.ToDouble(applyInfo.Weight).ToString();
            txtValue.Text = Convert.ToDouble(applyInfo.Worth).ToString();
            txtNo.Text = Convert.ToDouble(applyInfo.Amount).ToString();

            if (applyInfo.IsTaobao.HasValue && applyInfo.IsTaobao.Value)
            {
                lblIsTaobao.Text = "是网购";
                txtBillNumber.Text = applyInfo.TaobaoBillNumber;
                lblIsTaobao.ForeColor = Color.Blue;

            }
            else
            {
                lblIsTaobao.Text = "非网购";
                lblIsTaobao.ForeColor = Color.Red;
            }
            if (applyInfo.IsInsurance.HasValue && applyInfo.IsInsurance.Value)
            {
                lblInsuredradio.Text = "有保价";
                lblInsuredradio.ForeColor = Color.Blue;
                txtIsInsurance.Text = Convert.ToDouble(applyInfo.InsuranceAmount).ToString();
            }
            else
            {
                lblInsuredradio.Text = "无保价";
                lblInsuredradio.ForeColor = Color.Red;
            }
            if (applyInfo.IsValuables.HasValue && applyInfo.IsValuables.Value)
            {
                lblIsGoods.Text = "贵重物品";
                lblIsGoods.ForeColor = Color.Blue;
                txtIsValuables.Text = applyInfo.ValuablesBillNumber;
            }
            else
            {
                lblIsGoods.Text = "普通物品";
                lblIsGoods.ForeColor = Color.Red;
            }
            if (applyInfo.AccidentParts.HasValue && applyInfo.AccidentParts.Value)
            {
                lblIsAccident.Text = "是重大事故件";
                lblIsAccident.ForeColor = Color.Blue;
            }
            else
            {
                lblIsAccident.Text = "不是重大事故件";
                lblIsAccident.ForeColor = Color.Red;
            }

            #region 投诉信息
            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
            {
                labelComplaint.Text = "操作网点";
                labelFillStation.Text = "操作人";
                txtComplaintName.Text = applyInfo.OperationStationName;
                txtComplaintCode.Text = applyInfo.OperationStationCode;
                txtComplaintPeople.Text = applyInfo.OperationUserName;
            }
            else
            {
                txtComplaintName.Text = applyInfo.ApplyerStationName;
                txtComplaintCode.Text = applyInfo.ApplyerStationId;
                txtComplaintPeople.Text = applyInfo.ApplyerName;
            }

            #endregion

            // Claim amount is shown as its plain string form, without the double conversion used
            // for weight and value.
            txtClaimsMonery.Text = applyInfo.ClaimAmount.ToString();

            int index = ComplaintTypeEdit.Properties.GetDataSourceRowIndex("CODE", applyInfo.ApplyType.ToString());
            if (index > -1)
            {
                ComplaintTypeEdit.ItemIndex = index;
                new ComBoxHelper().InitApplyTypeNew(null, applyInfo.ApplyType.ToString(), cbbSmallType, false);
            }
            if (!string.IsNullOrEmpty(applyInfo.SmallApplyType.ToString()))
            {
                int Lindex = cbbSmallType.Properties.GetDataSourceRowIndex("CODE", applyInfo.SmallApplyType.ToString());
                if (Lindex > -1)
                {
                    cbbSmallType.ItemIndex = Lindex;
                }
            }
            txtTelephoneNo.Text = applyInfo.ApplyerPhone;
            txtSelectDetail.Text = applyInfo.InquiryProcess;
            txtRemarks.Text = applyInfo.Remark;
            txtApplyDate.Text = applyInfo.ApplyDate.ToString();
            new BaseCommon().SetGalleryControlPictureServer(galleryControl1, list, m_Image);
        }

        /// <summary>
        /// Turns the consultation into a formal arbitration with state 11 (正式上报). ProblemApplyInfo
        /// must already be set by SetValue, since its ids are sent with the request.
        /// </summary>
        private void SimBtnUpSubmit_Click(object sender, EventArgs e)
        {
            // A remark that is empty or only whitespace stops the action before any dialog or
            // request.
            if (string.IsNullOrEmpty(MeHandleRemark.Text.Trim()) || MeHandleRemark.Text.Trim() == "")
            {
                CommonUI.ShowNoticeMessageBox("处理备注不能为空，请填写！");
                return;
            }
            arbitrationConsultHandle = new ArbitrationConsultHandle();
            #region 转为正式仲裁
            // The confirmation dialog and the request only run when the IsRemind system setting is
            // "0"; with any other value, including a missing setting that falls back to "", the
            // click does nothing after validation.
            if (SystemData.GetStringValue("IsRemind", "") == "0")
            {
                var fm = new ArbitrationOffice.FrmPopupWarningBox { FormType="UpReport"};
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    string strReason = "";
                    if (!string.IsNullOrEmpty(MeHandleRemark.Text.Trim()) && MeHandleRemark.Text.Trim() != "")
                    {
                        strReason = "协商转正式仲裁:" + MeHandleRemark.Text.Trim();
                        // The reason sent to the service is the trimmed remark prefixed with
                        // 协商转正式仲裁:.
                        arbitrationConsultHandle.UpdateResultContent =strReason;
                    }
                    arbitrationConsultHandle.State = 11;
                    arbitrationConsultHandle.StateName = "正式上报";
                    // Only the reason, state and the two ids are set here; the operator and
                    // station fields that ArbitrationConsultHandle fills are not set on this path.
                    arbitrationConsultHandle.ApplyId = ProblemApplyInfo.Id;
                    arbitrationConsultHandle.HistoryId = ProblemApplyInfo.HistoryId;
                    // A null response means the call threw and was logged; any non-null response
                    // is reported to the user as success.
                    if (UpdateArbitrationConsultInfo(arbitrationConsultHandle) == null)
                    {
                        CommonUI.ShowNoticeMessageBox("操作失败！");
                        return;
                    }
                    CommonUI.ShowNoticeMessageBox("转正式仲裁成功");
                }
            }
            #endregion
        }

        /// <summary>
        /// Withdraws the consultation with state 18 (协商撤销), recording the current user and station
        /// as the operator through ArbitrationConsultHandle.
        /// </summary>
        private void simBtnRevoke_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(MeHandleRemark.Text.Trim()) || MeHandleRemark.Text.Trim() == "")
            {
                CommonUI.ShowNoticeMessageBox("处理备注不能为空，请填写！");
                return;
            }
            arbitrationConsultHandle = new ArbitrationConsultHandle();
            string strReason = "";
            if (!string.IsNullOrEmpty(MeHandleRemark.Text.Trim()) && MeHandleRemark.Text.Trim() != "")
            {
                strReason = "协商撤销:" + MeHandleRemark.Text.Trim();
            }
            // Must run after the new request object is created on the line above, because the
            // helper writes into the arbitrationConsultHandle field.
            ArbitrationConsultHandle(strReason);
            arbitrationConsultHandle.State = 18;
            arbitrationConsultHandle.StateName = "协商撤销";
            if (UpdateArbitrationConsultInfo(arbitrationConsultHandle) == null)
            {
                CommonUI.ShowNoticeMessageBox("操作失败！");
                return;
            }
            CommonUI.ShowNoticeMessageBox("协商撤销成功");
        }

        /// <summary>
        /// Copies the case ids from ProblemApplyInfo and the logged-in user's login name, user
        /// name, station id and station name into the current request. An empty reason leaves
        /// UpdateResultContent unset.
        /// </summary>
        private void ArbitrationConsultHandle(string strReason)
        {
            arbitrationConsultHandle.ApplyId = ProblemApplyInfo.Id;
            arbitrationConsultHandle.HistoryId = ProblemApplyInfo.HistoryId;
            arbitrationConsultHandle.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
            arbitrationConsultHandle.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
            arbitrationConsultHandle.ArbitrageStationCode = AuthManager.AuthUserInfo.StationId;
            arbitrationConsultHandle.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
            if (strReason != "")
            {
                arbitrationConsultHandle.UpdateResultContent = strReason;
            }
        }

        /// <summary>
        /// Sends the request to the updateConsultState path of the arbitration office service
        /// through EncryptHttpHelper and returns the response body.
        /// </summary>
        private BodyResponse<object> UpdateArbitrationConsultInfo(CRM.Service.ArbitrationOffice.Contract.ArbitrationConsultHandle arbitrationConsultHandle)
        {
            try
            {
                String url = strUrl+ "arbitrageConsult/updateConsultState";
                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, ArbitrationConsultHandle>(url, arbitrationConsultHandle);
                return response;
            }
            catch (Exception ee)
            {
                // Any exception is wrapped, written to the log with an operation-failed prefix and
                // turned into null, which both button handlers report as 操作失败.
                Exception ex = new Exception("操作失败:", ee);
                Logger.Write("【操作状态修改接口】操作失败：" + (ex));
                return null;
            }
            
        }


    }
}
