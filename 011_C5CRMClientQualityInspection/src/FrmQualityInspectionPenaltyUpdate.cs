/*
 * Shows the original penalty read-only next to an adjusted amount. On confirm it raises Replayed
 * so the subscriber can read txtAmountAdjustment. The form closes itself only on cancel, not on
 * confirm.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 修改客户处罚金额：显示原金额，填写调整后金额，确定后通知调用方（调用方保存并关闭窗体）
    /// </summary>
    public partial class FrmQualityInspectionPenaltyUpdate : FrmBase
    {
        /// <summary>
        /// 点击确定时触发，调用方读取 txtAmountAdjustment
        /// </summary>
        public event Action Replayed;

        public FrmQualityInspectionPenaltyUpdate()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking confirm does nothing and the form stays open.
            if (Replayed != null)
                Replayed();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 只允许输入数字、小数点和退格
        /// </summary>
        private void txtAmountAdjustment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the dot and backspace get through; every other key is swallowed.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b';
        }
    }
}
