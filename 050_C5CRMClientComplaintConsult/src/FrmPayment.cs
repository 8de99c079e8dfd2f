/*
 * Collects a prepayment claim for one complaint. Load copies the waybill and customer details from
 * the given record. OK checks the amount and payee account, then builds a PrePaymentInfo from the
 * record, the form fields and the logged-in user, and submits it. The dialog returns OK only after
 * a successful submit; otherwise it stays open.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.PrePayment;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 发起先行赔付：按投诉工单填写索赔金额和收款账户后提交
    /// </summary>
    public partial class FrmPayment : FrmBase
    {
        /// <summary>
        /// Supplies Id, WaybillNo and BigProblemId for the claim. Load and OK both dereference it,
        /// so it must not be null.
        /// </summary>
        private readonly ComplaintProblemInfo complaintProblemInfo;

        public FrmPayment(ComplaintProblemInfo complaintProblemInfo)
        {
            InitializeComponent();
            this.complaintProblemInfo = complaintProblemInfo;
        }

        private void FrmPayment_Load(object sender, EventArgs e)
        {
            txtWaybillNo.Text = complaintProblemInfo.WaybillNo;
            txtCustomerName.Text = complaintProblemInfo.CustomerName;
            txtCustomerTel.Text = complaintProblemInfo.CustomerTel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal claimAmount;
            // Parses with the current culture and rejects anything not above zero. "12.50" passes,
            // while "0", "-5" or "abc" show the notice and put focus back in the box.
            if (!decimal.TryParse(txtClaimAmount.Text.Trim(), out claimAmount) || claimAmount <= 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入正确的索赔金额");
                txtClaimAmount.Focus();
                return;
            }
            // Opening bank and remark may be empty; only the account name and number are required.
            if (string.IsNullOrEmpty(txtAccountName.Text.Trim()) || string.IsNullOrEmpty(txtAccountCode.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写收款账户名和账号");
                return;
            }
            PrePaymentInfo info = new PrePaymentInfo();
            info.ComplaintId = complaintProblemInfo.Id;
            info.WaybillNo = complaintProblemInfo.WaybillNo;
            info.BigProblemId = complaintProblemInfo.BigProblemId;
            // Customer name and phone are read back from the boxes, so edits made here are
            // submitted. The waybill always comes from the record.
            info.CustomerName = txtCustomerName.Text.Trim();
            info.CustomerTel = txtCustomerTel.Text.Trim();
            info.ClaimAmount = claimAmount;
            info.OpeningBank = txtOpeningBank.Text.Trim();
            info.AccountName = txtAccountName.Text.Trim();
            info.AccountCode = txtAccountCode.Text.Trim();
            info.CustomerRemark = txtCustomerRemark.Text.Trim();
            info.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            info.CreateUserName = AuthManager.AuthUserInfo.UserName;
            info.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            info.CreateStationName = AuthManager.AuthUserInfo.StationName;
            if (ComplaintNetHelper.InsertPrePayment(info))
            {
                CommonUI.ShowNoticeMessageBox("先行赔付已提交");
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
