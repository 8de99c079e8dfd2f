/*
 * Takes reply text for the work order in complaintId and sends it through
 * ComplaintNetHelper.WeiPinHuiReply. Only when that call succeeds does it set an OK result and
 * raise FrmWeiPinHuiReplyClosed, so the caller can react.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 唯品会工单回复；回复成功后通知处理窗体关闭
    /// </summary>
    public partial class FrmWeiPinHuiReply : FrmBase
    {
        /// <summary>
        /// 工单Id
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 回复成功、本窗体关闭时发生
        /// </summary>
        public event Action FrmWeiPinHuiReplyClosed;

        public FrmWeiPinHuiReply()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the trimmed text is what gets sent.
            if (string.IsNullOrEmpty(txtReplyContent.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写回复内容");
                txtReplyContent.Focus();
                return;
            }
            // complaintId must be set before this runs. On a false result nothing is set, so a
            // modal dialog stays open with the text kept for another try.
            if (ComplaintNetHelper.WeiPinHuiReply(complaintId, txtReplyContent.Text.Trim()))
            {
                DialogResult = DialogResult.OK;
                if (FrmWeiPinHuiReplyClosed != null)
                    FrmWeiPinHuiReplyClosed();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
