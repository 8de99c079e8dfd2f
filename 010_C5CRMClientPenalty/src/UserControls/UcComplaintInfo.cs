/*
 * Shows one complaint record in read-only fields and routes the waybill-number lookup button to
 * subscribers. On Load, the problem-category lookup is filled unless the control runs in the
 * designer. LoadData(string) fetches the record through PenaltyDao and passes it to
 * LoadData(ComplaintProblemInfo), which writes every field. The query button checks the waybill
 * text. It then raises either the order event or the bill event, depending on the text's prefix.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Penalty.Dao;

namespace C5.CRM.Client.Penalty.UserControls
{
    public partial class UcComplaintInfo : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        public UcComplaintInfo()
        {
            InitializeComponent();
        }

        private void UcComplaintInfo_Load(object sender, EventArgs e)
        {
            // Skipping the lookup fill in the designer keeps the designer from running
            // data-loading code while it renders the control.
            if (!this.DesignMode)
            {
                CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.CP);
            }
        }

        /// <summary>
        /// True when the license manager reports design time, or when the host process name,
        /// upper-cased, equals DEVENV. Otherwise false.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool returnFlag = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    returnFlag = true;
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                    returnFlag = true;

                return returnFlag;
            }
        }

        public void LoadData(ComplaintProblemInfo complaint)
        {
            // A null complaint leaves every field as it was; nothing is cleared.
            if (complaint != null)
            {
                // The small-problem list depends on this complaint's big-problem id. It is filled
                // before the EditValue assignments below, so the small-problem lookup already has
                // its list when the value is set.
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, complaint.BigProblemId);
                txtOrderNo.Text = complaint.OrderNo;
                txtJobNo.Text = complaint.WaybillNo;
                txtCustomerName.Text = complaint.CustomerName;
                txtCustomerTel.Text = complaint.CustomerTel;
                txtReceiveAddress.Text = complaint.ReceiveAddress;
                txtReceiveUserName.Text = complaint.ReceiveUserName;
                txtReceiveUserTel.Text = complaint.ReceiveUserTel;
                txtSendAddress.Text = complaint.SendAddress;
                cmbBigProblem.EditValue = complaint.BigProblemId;
                cmbSmallProblem.EditValue = complaint.SmallProblemId;
                txtRegisterUserName.Text = complaint.RegisterUserName;
                txtComplaintTime.Text = UtilityHelper.FormatTime(Convert.ToDateTime(complaint.ComplaintTime));
                meComplaintContent.Text = complaint.ComplaintContent;
                meRemark.Text = complaint.Remark;
                labServiceCount.Text = Convert.ToString(complaint.ServiceAttitudeCount);
                txtRegistCode.Text = complaint.RegisterCode;
                // The decision row is hidden for every record and shown again only when
                // ComplaintType is 3. There, DecisionResult 0 shows 有效 and any other value shows
                // 无效.
                lblDecisionResult.Visible = txtDecisionResult.Visible = false;
                if (complaint.ComplaintType == 3)
                {
                    lblDecisionResult.Visible=txtDecisionResult.Visible=true;
                    txtDecisionResult.Text = complaint.DecisionResult == 0 ? "有效" : "无效";
                }
                txtTerimnalType.Text = complaint.TerminalSignTypeName;
                // The return-visit status is read by code. Null or 0 clears both fields, and 11 or
                // 12 mean voice review. Every other code falls to the SMS branch: 21 and 22 get
                // their own text, and any other code, such as 5, shows 短信考核 with 无.
                if (complaint.ReturnResolvedStatus == null || complaint.ReturnResolvedStatus == 0)
                {
                    txtPenaltyType.Text = "";
                    txtReturnResolveResult.Text = "";
                }
                else if (complaint.ReturnResolvedStatus == 11 || complaint.ReturnResolvedStatus == 12)
                {
                    txtPenaltyType.Text = "语音考核";
                    if (complaint.ReturnResolvedStatus == 11)
                    {
                        txtReturnResolveResult.Text = "语音满意";
                    }
                    if (complaint.ReturnResolvedStatus == 12)
                    {
                        txtReturnResolveResult.Text = "语音不满意";
                    }
                }
                else//短信考核
                {
                    txtPenaltyType.Text = "短信考核";
                    if (complaint.ReturnResolvedStatus == 21)
                    {
                        txtReturnResolveResult.Text = "短信满意";
                    }
                    else if (complaint.ReturnResolvedStatus == 22)
                    {
                        txtReturnResolveResult.Text = "短信不满意";
                    }
                    else
                    {
                        txtReturnResolveResult.Text = "无";
                    }
                }
            }
        }

        /// <summary>
        /// A failure in the fetch or in filling the fields is passed to HandleUIException. The
        /// fields may then be left partly filled.
        /// </summary>
        public void LoadData(string complaintId)
        {
            try
            {
                ComplaintProblemInfo complaint = PenaltyDao.Instance.RetrieveComplaintDetail(complaintId);
                LoadData(complaint);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public event Action<string> DoSelectBillEvent;

        /// <summary>
        /// With no subscriber attached, the raise does nothing.
        /// </summary>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            if (DoSelectBillEvent != null)
            {
                DoSelectBillEvent(waybillNo);
            }
        }
        /// <summary>
        /// 订单查询事件
        /// </summary>
        public event Action<string> DoSelectOrderEvent;
        /// <summary>
        /// 执行订单查询事件
        /// </summary>
        private void OnDoSelectOrderEvent(string waybillNo)
        {
            if (DoSelectOrderEvent != null)
            {
                DoSelectOrderEvent(waybillNo);
            }
        }
        /// <summary>
        /// Empty text and the all-asterisk text are rejected with a notice. Text starting with
        /// "CRM" (case-sensitive), such as "CRM123", raises DoSelectOrderEvent. Any other text
        /// raises DoSelectBillEvent.
        /// </summary>
        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtJobNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("运单号不能为空");
                return;
            }
            if (txtJobNo.Text == "**********")
            {
                CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                return;
            }
            if (txtJobNo.Text.StartsWith("CRM"))
            {
                OnDoSelectOrderEvent(txtJobNo.Text);
            }
            else
                OnDoSelectBillEvent(txtJobNo.Text);
        }
    }
}
