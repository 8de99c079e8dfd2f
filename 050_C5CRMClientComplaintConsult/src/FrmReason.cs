/*
 * Asks for a free-text reason under a prompt supplied by the caller and exposes it through Reason
 * once OK succeeds; whitespace-only input is refused.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 填写原因（驳回、撤销等）
    /// </summary>
    public partial class FrmReason : FrmBase
    {
        /// <summary>
        /// 填写的原因
        /// </summary>
        public string Reason { get; private set; }

        /// <param name="prompt">提示文字（原因类别）</param>
        public FrmReason(string prompt)
        {
            InitializeComponent();
            lblPrompt.Text = prompt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reason stays null unless OK passes this check, so callers should read it only after
            // DialogResult.OK.
            if (string.IsNullOrWhiteSpace(txtReason.Text))
            {
                CommonUI.ShowNoticeMessageBox("请填写原因！");
                txtReason.Focus();
                return;
            }
            Reason = txtReason.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
