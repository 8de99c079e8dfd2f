/*
 * A confirmation dialog shown before a coupon is issued. The caller sets CustomerTel and
 * TicketAmount before showing it, and the Load handler copies them into read-only boxes. OK and
 * Cancel only set DialogResult, so the caller does the issuing.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 发放抵用券前确认：显示领券客户电话和券金额
    /// </summary>
    public partial class FrmComplaintCouponInfo : FrmBase
    {
        /// <summary>
        /// 领券客户电话
        /// </summary>
        public string CustomerTel { get; set; }

        /// <summary>
        /// 抵用券金额
        /// </summary>
        public string TicketAmount { get; set; }

        public FrmComplaintCouponInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The values are read once at Load, so they must be assigned before the form is shown;
        /// later changes do not reach the boxes.
        /// </summary>
        private void FrmComplaintCouponInfo_Load(object sender, EventArgs e)
        {
            txtCustomerTel.Text = CustomerTel;
            txtTicketAmount.Text = TicketAmount;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
