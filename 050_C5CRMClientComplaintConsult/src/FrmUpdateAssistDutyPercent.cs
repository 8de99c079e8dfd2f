/*
 * Modal dialog that asks for the assist duty percentage and exposes it through AssistDutyPercent
 * once OK accepts the input.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 修改介入责任百分比
    /// </summary>
    public partial class FrmUpdateAssistDutyPercent : FrmBase
    {
        /// <summary>
        /// 介入责任百分比（0-100）
        /// </summary>
        public int AssistDutyPercent { get; set; }

        public FrmUpdateAssistDutyPercent()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int percent;
            // The trimmed text must parse as an integer from 0 to 100 inclusive. For example " 50
            // " passes as 50, while "50.5", "101" or an empty box show the notice and keep the
            // dialog open.
            if (!int.TryParse(txtAssistDutyPercent.Text.Trim(), out percent) || percent < 0 || percent > 100)
            {
                CommonUI.ShowNoticeMessageBox("介入责任百分比须为0到100的整数");
                txtAssistDutyPercent.Focus();
                return;
            }
            // Written only on valid input, before DialogResult closes the dialog.
            AssistDutyPercent = percent;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
