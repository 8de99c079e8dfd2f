/*
 * Edits one billing detail's settlement object, effective type and destination, saves them through
 * the business layer and reports the outcome through DoHandle. The constructor shows the adjusted
 * value when one exists, else the original. Saving first writes the trimmed text back onto the
 * same object.
 */
using System;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 计费差异调整：调整单票的结算对象、时效、目的地后提交，结果经 DoHandle 回传
    /// </summary>
    public partial class FrmFeeBillingAdjust : FrmBase
    {
        private readonly LhBillingDetails details;
        private readonly LhBillingDetailsBll billingDetailsBll = new LhBillingDetailsBll();

        /// <summary>
        /// 调整是否成功
        /// </summary>
        public event Action<bool> DoHandle;

        public FrmFeeBillingAdjust(LhBillingDetails details)
        {
            InitializeComponent();
            this.details = details;
            txtWaybillNo.Text = details.waybillNo;
            // Example: with adjustSettCodec empty and settCode "S1", the box shows "S1".
            txtSettCode.Text = string.IsNullOrEmpty(details.adjustSettCodec) ? details.settCode : details.adjustSettCodec;
            txtEffectiveType.Text = string.IsNullOrEmpty(details.adjustEffectiveTypeCode) ? details.effectiveTypeCode : details.adjustEffectiveTypeCode;
            txtDesOrg.Text = string.IsNullOrEmpty(details.adjustDesOrgCode) ? details.desOrgCode : details.adjustDesOrgCode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // These assignments change the caller's object before saving, so it keeps the new
            // values even when the save reports an error.
            details.adjustSettCodec = txtSettCode.Text.Trim();
            details.adjustEffectiveTypeCode = txtEffectiveType.Text.Trim();
            details.adjustDesOrgCode = txtDesOrg.Text.Trim();
            string error;
            billingDetailsBll.SaveAdjustDetailVariance(details, out error);
            bool success = string.IsNullOrEmpty(error);
            if (!success)
                CommonUI.ShowNoticeMessageBox(error);
            if (DoHandle != null)
                DoHandle(success);
            // DoHandle fires on both outcomes, but only success sets DialogResult. When the form
            // was opened with ShowDialog, that closes it on success and leaves it open after an
            // error.
            if (success)
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
