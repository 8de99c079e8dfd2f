/*
 * Registers a claim for one billing detail. The constructor shows its waybill number read-only and
 * defaults the payment date to now. The save handler validates the amount, then sends AddClaims a
 * claim built from the detail and the entered fields, closing only when no error comes back.
 */
using System;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BillSettle.InvoiceInformationManagement
{
    /// <summary>
    /// 理赔登记：为运单登记理赔金额、赔付日期和备注
    /// </summary>
    public partial class FrmFeeBilingClaims : FrmBase
    {
        /// <summary>
        /// Supplies waybillNo and billStatus to the claim; this form never modifies it.
        /// </summary>
        private readonly LhBillingDetails details;
        private readonly LhBillingDetailsBll billingDetailsBll = new LhBillingDetailsBll();

        public FrmFeeBilingClaims(LhBillingDetails details)
        {
            InitializeComponent();
            this.details = details;
            txtWaybillNo.Text = details.waybillNo;
            dtPayment.Value = DateTime.Now;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Parsing uses the current culture. "0", "-5" and non-numeric text are rejected, while
            // "12.50" passes.
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0)
            {
                CommonUI.ShowNoticeMessageBox("理赔金额必须为大于0的数字！");
                return;
            }
            string error;
            billingDetailsBll.AddClaims(new LhClaimsInfo
            {
                waybillNo = details.waybillNo,
                compensateAmt = amount,
                paymentDate = dtPayment.Value,
                remark = txtRemark.Text.Trim(),
                billType = details.billStatus
            }, out error);
            if (!string.IsNullOrEmpty(error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            Close();
        }
    }
}
