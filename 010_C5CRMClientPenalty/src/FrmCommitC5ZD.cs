/*
 * Submits every charge bill matched by a criterion to finance as a deduction. On load it shows the
 * total that FindSumPay returns for that criterion. On submit it requires a non-blank remark,
 * calls FindChargeBillAndSubmit with the same criterion and the trimmed remark, then closes. A
 * null or empty result string means success; any other text is shown as the message.
 */
using System;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 提交财务扣款(C5账单)
    /// </summary>
    public partial class FrmCommitC5ZD : FrmBase
    {
        private readonly ChargeBillCriterion _chargeBillCriterion;

        /// <param name="chargeBillCriterion">账单查询条件：提交其查到的全部账单</param>
        public FrmCommitC5ZD(ChargeBillCriterion chargeBillCriterion)
        {
            InitializeComponent();
            _chargeBillCriterion = chargeBillCriterion;
        }

        private void FrmCommitC5ZD_Load(object sender, EventArgs e)
        {
            // The service's string is appended as returned, with no number formatting applied
            // here.
            lblSumPay.Text = "扣款总金额：" + ServiceInvoker.Invoke<IPenaltyService, string>(service => service.FindSumPay(_chargeBillCriterion), ModuleName.CRM);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Whitespace-only remarks are rejected, which matches the Trim applied before sending.
            if (string.IsNullOrWhiteSpace(meRemark.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入扣款说明！");
                return;
            }
            try
            {
                string result = ServiceInvoker.Invoke<IPenaltyService, string>(service => service.FindChargeBillAndSubmit(_chargeBillCriterion, meRemark.Text.Trim()), ModuleName.CRM);
                CommonUI.ShowMessageBox(string.IsNullOrEmpty(result) ? "提交成功！" : result);
                // The form closes only after a call that did not throw; on an exception it stays
                // open so the user can retry.
                Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
